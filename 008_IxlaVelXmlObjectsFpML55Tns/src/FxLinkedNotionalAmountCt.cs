/*
 * Records one reset of an FX-linked notional. It holds the reset date, the adjusted spot fixing
 * date, the observed spot rate and a notional amount, all optional single elements.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxLinkedNotionalAmount", "http://www.fpml.org/FpML-5/reporting")]
    public class FxLinkedNotionalAmountCt
    {
        [LxElementValueAttribute("resetDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MaxOccurs=1, MinOccurs=0)]
        public LxDateTime? ResetDate { get; set; }
        
        [LxElementValueAttribute("adjustedFxSpotFixingDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MaxOccurs=1, MinOccurs=0)]
        public LxDateTime? AdjustedFxSpotFixingDate { get; set; }
        
        /// <summary>
        /// Unlike FxFlexibleForwardRateCt, no MinExclusive bound is declared here, so the mapping
        /// does not exclude zero.
        /// </summary>
        [LxElementValueAttribute("observedFxSpotRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MaxOccurs=1, MinOccurs=0)]
        public BigDecimal? ObservedFxSpotRate { get; set; }
        
        /// <summary>
        /// Held as a bare decimal rather than a money type, so it carries no currency of its own.
        /// </summary>
        [LxElementValueAttribute("notionalAmount", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MaxOccurs=1, MinOccurs=0)]
        public BigDecimal? NotionalAmount { get; set; }
    }
}
