#pragma warning disable // Disable all warnings

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("NonDeliverableSettlement", "http://www.fpml.org/FpML-5/reporting")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
    public partial class NonDeliverableSettlementCt
    {
        /// <summary>
        /// Element 'alg:referenceCurrency', type 'CurrencyCt'
        /// The currency used to determine whether there is an FX Disruption Event.
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("referenceCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public CurrencyCt ReferenceCurrency { get; set; }

        /// <summary>
        /// Element 'alg:fxFixingDate', type 'FxFixingDateCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("fxFixingDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public FxFixingDateCt FxFixingDate { get; set; }

        /// <summary>
        /// Element 'alg:fxFixingSchedule', type 'AdjustableDatesCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("fxFixingSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public AdjustableDatesCt FxFixingSchedule { get; set; }

        /// <summary>
        /// Element 'alg:settlementRateOption', type 'SettlementRateOptionCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("settlementRateOption", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public SettlementRateOptionCt SettlementRateOption { get; set; }

        /// <summary>
        /// Element 'alg:priceSourceDisruption', type 'PriceSourceDisruptionCt'
        /// </summary>
        [global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("priceSourceDisruption", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XMLObjects.NET", "18.0.8.0")]
        public PriceSourceDisruptionCt PriceSourceDisruption { get; set; }
    }
}
