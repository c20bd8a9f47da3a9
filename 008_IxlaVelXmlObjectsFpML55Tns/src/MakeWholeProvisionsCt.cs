using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML MakeWholeProvisions complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("MakeWholeProvisions", "http://www.fpml.org/FpML-5/reporting")]
    public class MakeWholeProvisionsCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="MakeWholeProvisionsCt"/> class
        /// </summary>
        public MakeWholeProvisionsCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema element FpML_MakeWholeDate
        /// </summary>
        [LxElementValue("makeWholeDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? MakeWholeDate { get; set; }

        /// <summary>
        /// Gets or sets the schema element recallSpread
        /// </summary>
        [LxElementValue("recallSpread", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? RecallSpread { get; set; }
    }
}
