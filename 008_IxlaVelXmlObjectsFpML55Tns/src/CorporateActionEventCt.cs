using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A type representing a corporate action event.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CorporateActionEvent", "http://www.fpml.org/FpML-5/reporting")]
    public class CorporateActionEventCt : ChangeEventCt
    {
        /// <summary>
        /// Identifies the type of Corporate Action Event that has occurred.
        /// </summary>
        [LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CorporateActionTypeCt Type { get; set; }
    }
}
