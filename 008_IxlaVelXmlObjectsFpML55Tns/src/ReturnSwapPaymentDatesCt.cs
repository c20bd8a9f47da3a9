/*
 * Groups the payment dates of a return swap: interim dates as a set of adjustable or relative
 * dates, and one final date. Both are optional.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReturnSwapPaymentDates", "http://www.fpml.org/FpML-5/reporting")]
    public class ReturnSwapPaymentDatesCt
    {
                
        /// <summary>
        /// Id is an xs:ID, so when set it must be unique in the document and can be the target of
        /// an IDREF.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
        public string Id { get; set; }

        [LxElementCt("paymentDatesInterim", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDatesCt PaymentDatesInterim { get; set; }

        [LxElementCt("paymentDateFinal", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt PaymentDateFinal { get; set; }

    }

}
