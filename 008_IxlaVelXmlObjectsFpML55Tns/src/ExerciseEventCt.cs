/*
 * Records one exercise event as an optional id attribute plus up to five adjusted dates, each a
 * nullable LxDateTime typed as XSD date, so any of them may be omitted.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ExerciseEvent", "http://www.fpml.org/FpML-5/reporting")]
    public class ExerciseEventCt
    {

        /// <summary>
        /// As an XSD ID, the value must be unique across the whole XML document, so two events in
        /// one message cannot share it.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Auto, XsdType.ID)]
        public string Id { get; set; }


        /// <summary>
        /// XsdType.Date carries a calendar day without a time of day, unlike the dateTime fields in
        /// the exception message header.
        /// </summary>
        [LxElementValue("adjustedExerciseDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedExerciseDate { get; set; }


        [LxElementValue("adjustedRelevantSwapEffectiveDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedRelevantSwapEffectiveDate { get; set; }


        [LxElementValue("adjustedCashSettlementValuationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedCashSettlementValuationDate { get; set; }


        [LxElementValue("adjustedCashSettlementPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedCashSettlementPaymentDate { get; set; }


        [LxElementValue("adjustedExerciseFeePaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Auto, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedExerciseFeePaymentDate { get; set; }

    }
}
