using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Amount or percentage of the total basket represented by a constituent, or number of units.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ConstituentWeight", "http://www.fpml.org/FpML-5/reporting")]
    public class ConstituentWeightCt
    {
        /// <summary>
        /// Specifies the number of units of the constituent in the basket.
        /// </summary>
        [LxElementValue("openUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> OpenUnits { get; set; }
        
        /// <summary>
        /// Specifies the percentage of the basket represented by this constituent.
        /// </summary>
        [LxElementValue("basketPercentage", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1, MaxInclusive = "1", MinInclusive = "0")]
        public Nullable<BigDecimal> BasketPercentage { get; set; }
        
        /// <summary>
        /// An amount of money.
        /// </summary>
        [LxElementCt("basketAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt BasketAmount { get; set; }
    }
}
