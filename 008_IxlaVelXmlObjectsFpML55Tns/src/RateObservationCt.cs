/*
 * Records one observation of a rate: reset and fixing dates, observed and treated rates, forecast
 * values, a weight and a reference to a rate held elsewhere. Every element is optional and
 * nullable, so this class accepts an instance with no members set. The id attribute gives other
 * elements something to refer to.
 */
using System;
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("RateObservation", "http://www.fpml.org/FpML-5/reporting")]
    public class RateObservationCt
    {
        [LxElementValue("resetDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ResetDate {get;set;}

        [LxElementValue("adjustedFixingDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedFixingDate {get;set;}

        /// <summary>
        /// The decimal rates are nullable BigDecimal values, so a missing element is null, not
        /// zero.
        /// </summary>
        [LxElementValue("observedRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? ObservedRate {get;set;}

        [LxElementValue("treatedRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? TreatedRate {get;set;}

        /// <summary>
        /// The positiveInteger schema type means values of 1 or more. The BigInteger type itself
        /// does not limit values to that range.
        /// </summary>
        [LxElementValue("observationWeight", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.PositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? ObservationWeight {get;set;}

        /// <summary>
        /// Points to another element's id through RateReferenceCt.Href instead of holding the rate
        /// itself.
        /// </summary>
        [LxElementCt("rateReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RateReferenceCt RateReference {get;set;}

        [LxElementValue("forecastRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? ForecastRate {get;set;}

        [LxElementValue("treatedForecastRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? TreatedForecastRate {get;set;}

        [LxAttribute("id", "", LxValueType.Text, XsdType.ID)]
        public string Id {get; set;}

        public RateObservationCt()
        {

        }
    }
}
