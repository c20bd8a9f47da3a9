/*
 * Describes a notional that varies with an FX rate. It references a constant notional schedule,
 * gives an initial value, and names the varying currency. It also holds the offset rules for
 * fixing dates, the spot rate source and the offset rules for interim exchange payment dates.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Xml.Serialization;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxLinkedNotionalSchedule", "http://www.fpml.org/FpML-5/reporting")]
    public class FxLinkedNotionalScheduleCt
    {
        [LxElementCtAttribute("constantNotionalScheduleReference", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public NotionalReferenceCt ConstantNotionalScheduleReference { get; set; }
        
        /// <summary>
        /// A bare decimal without currency; the currency sits in the separate
        /// VaryingNotionalCurrency element.
        /// </summary>
        [LxElementValueAttribute("initialValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MaxOccurs=1, MinOccurs=0)]
        public BigDecimal? InitialValue { get; set; }
        
        [LxElementCtAttribute("varyingNotionalCurrency", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public CurrencyCt VaryingNotionalCurrency { get; set; }
        
        /// <summary>
        /// This and VaryingNotionalInterimExchangePaymentDates share RelativeDateOffsetCt, so only
        /// the element name tells the two apart.
        /// </summary>
        [LxElementCtAttribute("varyingNotionalFixingDates", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public RelativeDateOffsetCt VaryingNotionalFixingDates { get; set; }
        
        [LxElementCtAttribute("fxSpotRateSource", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxSpotRateSourceCt FxSpotRateSource { get; set; }
        
        [LxElementCtAttribute("varyingNotionalInterimExchangePaymentDates", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public RelativeDateOffsetCt VaryingNotionalInterimExchangePaymentDates { get; set; }
    }
}
