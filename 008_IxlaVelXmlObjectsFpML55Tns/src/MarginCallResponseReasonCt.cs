using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML MarginCallResponseReason complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("MarginCallResponseReason", "http://www.fpml.org/FpML-5/reporting")]
    public class MarginCallResponseReasonCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="MarginCallResponseReasonCt"/> class
        /// </summary>
        public MarginCallResponseReasonCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element reasonCode
        /// </summary>
        [LxElementCt("reasonCode", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MarginCallResponseReasonCodeCt ReasonCode { get; set; }

        /// <summary>
        /// Gets the schema element description (elements that repeat should be added to this list)
        /// </summary>
        [LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.String, MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<string> Descriptions { get; } = new List<string>();
    }
}
