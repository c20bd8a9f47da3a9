#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NonPeriodicFixedPriceLeg", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NonPeriodicFixedPriceLegCt : CommoditySwapLegCt
    {
        /// <summary>
        /// Element 'alg:payerPartyReference', type 'PartyReferenceCt'
        /// The party making payment against an invoice for specific commodity delivery.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("payerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public PartyReferenceCt PayerPartyReference { get; set; }

        /// <summary>
        /// Element 'alg:payerAccountReference', type 'AccountReferenceCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("payerAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public AccountReferenceCt PayerAccountReference { get; set; }

        /// <summary>
        /// Element 'alg:receiverPartyReference', type 'PartyReferenceCt'
        /// The party receiving payment against an invoice for specific commodity delivery.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("receiverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public PartyReferenceCt ReceiverPartyReference { get; set; }

        /// <summary>
        /// Element 'alg:receiverAccountReference', type 'AccountReferenceCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("receiverAccountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public AccountReferenceCt ReceiverAccountReference { get; set; }

        /// <summary>
        /// Element 'alg:fixedPrice', type 'FixedPriceCt'
        /// The unit price of the commodity.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("fixedPrice", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public FixedPriceCt FixedPrice { get; set; }

        /// <summary>
        /// Element 'alg:totalPrice', type 'NonNegativeMoneyCt'
        /// The total amount to be paid to the seller by the buyer.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("totalPrice", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public NonNegativeMoneyCt TotalPrice { get; set; }

        /// <summary>
        /// Element 'alg:quantityReference', type 'QuantityReferenceCt'
        /// Reference to the quantity for the Fixed Price Payer. Used where multiple
        /// quantities are provided in the physical legs.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("quantityReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public QuantityReferenceCt QuantityReference { get; set; }

        /// <summary>
        /// Element 'alg:relativePaymentDates', type 'CommodityRelativePaymentDatesCt'
        /// Determines relative payment dates, which can be specified using the same
        /// mechanism as for all other dates used in FpML.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("relativePaymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public CommodityRelativePaymentDatesCt RelativePaymentDates { get; set; }

        /// <summary>
        /// Element 'alg:paymentDates', type 'AdjustableDatesOrRelativeDateOffsetCt'
        /// This should be used to specify payment dates not based on use of
        /// relativePaymentDates as denoted above.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("paymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public AdjustableDatesOrRelativeDateOffsetCt PaymentDates { get; set; }

        /// <summary>
        /// Element 'alg:masterAgreementPaymentDates', value type 'bool'
        /// Indicator to allow the payment dates to be governed be different market
        /// standards or conventions.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("masterAgreementPaymentDates", "http://www.fpml.org/FpML-5/reporting", global::IxlaVel.XmlObjects.Attribution.LxValueType.LxNone, global::IxlaVel.XmlObjects.Attribution.XsdType.LxVtBoolean, MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public global::System.Nullable<bool> MasterAgreementPaymentDates { get; set; }
    }
}
