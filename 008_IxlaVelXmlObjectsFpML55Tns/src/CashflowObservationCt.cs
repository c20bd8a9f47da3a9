/*
 * Holds one observation used in a cash flow calculation: an optional id, a reference to a trade
 * underlyer, an inline asset, the observation date, the observed quotation and a weight. Each
 * element is declared with MinOccurs 0 and MaxOccurs 1, and each property starts as null, so a new
 * instance carries no data until the caller fills it in. The id is typed as an XML ID, so IDREF
 * attributes elsewhere in the document can point at this observation.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime.Impl.Utils;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Runtime.Bind;
    using IxlaVel.XmlObjects.Attribution;
    using IxlaVel.XmlObjects.Runtime.Serialization.Impl;
    using IxlaVel.XmlObjects.Runtime.Validation.Impl;
    using IxlaVel.XmlObjects.Runtime.Transform.Impl;

    /// <summary>
    /// UnderlyingAsset is typed as the shared AssetCt base so it can hold any one of the thirteen
    /// asset element types listed in its attribute, from basket to option, and MaxOccurs 1 permits
    /// only one of them. Weight has no MinInclusive bound, unlike the nominal and market values
    /// elsewhere in this namespace, so its metadata does not exclude negative weights.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CashflowObservation", "http://www.fpml.org/FpML-5/reporting")]
    public class CashflowObservationCt
    {
        /// <summary>
        /// Property object for the id attribute.
        /// </summary>
        [LxAttributeAttribute("id", "", LxValueType.Simple, XsdType.Id)]
        public System.String Id { get; set; } = null;

        /// <summary>
        /// Property object for the underlyerReference element.
        /// </summary>
        [LxElementCtAttribute("underlyerReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.TradeUnderlyerReferenceCt UnderlyerReference { get; set; } = null;

        /// <summary>
        /// Property object for the underlyingAsset substitution group.
        /// </summary>
        [LxElementSubstGrpAttribute(new System.Type[] {
                                typeof(BasketElm), 
                                typeof(BondElm), 
                                typeof(CashElm), 
                                typeof(CommodityElm), 
                                typeof(ConvertibleBondElm), 
                                typeof(EquityElm), 
                                typeof(ExchangeTradedFundElm), 
                                typeof(FutureElm), 
                                typeof(IndexElm), 
                                typeof(LoanElm), 
                                typeof(MortgageElm), 
                                typeof(MutualFundElm), 
                                typeof(OptionElm)}, MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.AssetCt UnderlyingAsset { get; set; } = null;

        /// <summary>
        /// Property object for the observationDate element.
        /// </summary>
        [LxElementValueAttribute("observationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ObservationDate { get; set; } = null;

        /// <summary>
        /// Property object for the observedValue element.
        /// </summary>
        [LxElementCtAttribute("observedValue", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.BasicQuotationCt ObservedValue { get; set; } = null;

        /// <summary>
        /// Property object for the weight element.
        /// </summary>
        [LxElementValueAttribute("weight", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<BigDecimal> Weight { get; set; } = null;

    }    // End of class CashflowObservationCt.
} // End of namespace
