using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Represents a model of a data point in a matrix of data, structured data
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PricingStructurePoint
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PricingStructurePoint", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingStructurePointCt {


    //- PROPERTIES -----

    // For id : AttributeComponent
    /// <summary>
    ///         Property for attribute id of type Id
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.id
    /// </para>
    [LxAttributeAttribute("id","",LxValueType.Element, XsdType.IdId)]
    public string Id { get; set; }
    /// <summary>
    ///         Property for substitution group member element Asset
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.Asset
    /// </para>
    [LxElementSubstGrpAttribute(new Type[] { typeof(BasketElm), typeof(BondElm), typeof(CashElm), typeof(CommodityElm), typeof(ConvertibleBondElm), typeof(EquityElm), typeof(ExchangeTradedFundElm), typeof(FutureElm), typeof(IndexElm), typeof(LoanElm), typeof(MortgageElm), typeof(MutualFundElm), typeof(OptionElm) }, MinOccurs = 0,MaxOccurs = 1)]
    public AssetCt UnderlyingAsset { get; set; }
    // For underlyingAssetReference : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element underlyingAssetReference of type AssetReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.underlyingAssetReference
    /// </para>
    [LxElementCtAttribute("underlyingAssetReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AssetReferenceCt UnderlyingAssetReference { get; set; }
    // For value : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element value of type BigDecimal
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.value
    /// </para>
    [LxElementValueAttribute("value",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.DecimalBigDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? Value1 { get; set; }
    // For measureType : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element measureType of type AssetMeasureTypeCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.measureType
    /// </para>
    [LxElementCtAttribute("measureType",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AssetMeasureTypeCt MeasureType { get; set; }
    // For quoteUnits : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element quoteUnits of type PriceQuoteUnitsCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.quoteUnits
    /// </para>
    [LxElementCtAttribute("quoteUnits",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PriceQuoteUnitsCt QuoteUnits { get; set; }
    // For side : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element side of type QuotationSideEnumEnum
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.side
    /// </para>
    [LxElementValueAttribute("side",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
    public QuotationSideEnumEnum? Side { get; set; }
    /// <summary>
    ///         Property for wrapper element currency of type CurrencyCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.currency
    /// </para>
    [LxElementCtAttribute("currency",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CurrencyCt Currency { get; set; }
    // For currencyType : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element currencyType of type ReportingCurrencyTypeCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.currencyType
    /// </para>
    [LxElementCtAttribute("currencyType",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public ReportingCurrencyTypeCt CurrencyType { get; set; }
    // For timing : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element timing of type QuoteTimingCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.timing
    /// </para>
    [LxElementCtAttribute("timing",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public QuoteTimingCt Timing { get; set; }
    // For businessCenter : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element businessCenter of type BusinessCenterCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.businessCenter
    /// </para>
    [LxElementCtAttribute("businessCenter",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public BusinessCenterCt BusinessCenter { get; set; }
    // For exchangeId : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element exchangeId of type ExchangeIdCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.exchangeId
    /// </para>
    [LxElementCtAttribute("exchangeId",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public ExchangeIdCt ExchangeId { get; set; }
    // For pricingModel : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element pricingModel of type PricingModelCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.pricingModel
    /// </para>
    [LxElementCtAttribute("pricingModel",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PricingModelCt PricingModel { get; set; }
    // For time : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element time of type DateTime
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.time
    /// </para>
    [LxElementValueAttribute("time",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
    public LxDateTime? Time { get; set; }
    // For valuationDate : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element valuationDate of type Date
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.valuationDate
    /// </para>
    [LxElementValueAttribute("valuationDate",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
    public LxDateTime? ValuationDate { get; set; }
    // For expiryTime : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element expiryTime of type DateTime
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.expiryTime
    /// </para>
    [LxElementValueAttribute("expiryTime",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
    public LxDateTime? ExpiryTime { get; set; }
    /// <summary>
    ///         Property for wrapper element cashflowType of type CashflowTypeCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.cashflowType
    /// </para>
    [LxElementCtAttribute("cashflowType",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CashflowTypeCt CashflowType { get; set; }
    /// <summary>
    ///         Property for wrapper element coordinate of type PricingDataPointCoordinateCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.coordinate
    /// </para>
    [LxElementCtAttribute("coordinate",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<PricingDataPointCoordinateCt> Coordinates { get; } = new List<PricingDataPointCoordinateCt>();
    // For coordinateReference : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element coordinateReference of type PricingDataPointCoordinateReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.coordinateReference
    /// </para>
    [LxElementCtAttribute("coordinateReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<PricingDataPointCoordinateReferenceCt> CoordinateReferences { get; } = new List<PricingDataPointCoordinateReferenceCt>();
    // For informationSource : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element informationSource of type InformationSourceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructurePoint.informationSource
    /// </para>
    [LxElementCtAttribute("informationSource",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<InformationSourceCt> InformationSources { get; } = new List<InformationSourceCt>();


}
}
