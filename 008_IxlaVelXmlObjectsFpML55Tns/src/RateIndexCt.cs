/*
 * Describes a rate index as an underlying asset. It adds an optional floating rate index, term,
 * payment frequency and day count fraction to the members of UnderlyingAssetCt.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("RateIndex", "http://www.fpml.org/FpML-5/reporting")]
    public class RateIndexCt
            : UnderlyingAssetCt
    {
        [LxElementCt("floatingRateIndex", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FloatingRateIndexCt FloatingRateIndex {get;set;}

        /// <summary>
        /// Term and PaymentFrequency are both PeriodCt, so the compiler will not catch a value
        /// assigned to one where the other was meant.
        /// </summary>
        [LxElementCt("term", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt Term {get;set;}

        [LxElementCt("paymentFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PeriodCt PaymentFrequency {get;set;}

        [LxElementCt("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DayCountFractionCt DayCountFraction {get;set;}

        public RateIndexCt()
        {

        }
    }
}
