/*
 * Describes one payment on a position: an identifier, a payer and a receiver each given by party
 * and account references, a money amount, an adjusted payment date and any number of calculation
 * details.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PositionPayment", "http://www.fpml.org/FpML-5/reporting")]
    public class PositionPaymentCt
    {
        /// <summary>
        /// All members start null and the details list starts empty.
        /// </summary>
        public PositionPaymentCt()
        {
        }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("identifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PaymentIdCt Identifier { get; set; }

        /// <summary>
        /// Payer and receiver come as pairs of party and account references. Each of the four is
        /// optional, so a payer can be given by party alone, by account alone, or by both.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PartyReferenceCt PayerPartyReference { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.AccountReferenceCt PayerAccountReference { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PartyReferenceCt ReceiverPartyReference { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.AccountReferenceCt ReceiverAccountReference { get; set; }

        /// <summary>
        /// The amount is a money element rather than a bare number.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.MoneyCt PaymentAmount { get; set; }

        /// <summary>
        /// Date only; Nullable so that an unset date is null instead of a default date value.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.DateType, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<LxDateTime> AdjustedPaymentDate { get; set; }

        /// <summary>
        /// Get-only list initialised empty; add details to it rather than replacing it.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("calculationDetails", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = System.Int32.MaxValue)]
        public System.Collections.Generic.List<FpML55.Tns.CalculationDetailsCt> CalculationDetails { get; } = new System.Collections.Generic.List<FpML55.Tns.CalculationDetailsCt>();
    }
}
