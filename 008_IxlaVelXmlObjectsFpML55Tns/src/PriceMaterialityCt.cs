using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Defines materiality with regards to a Currency Price Disruption
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PriceMateriality
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PriceMateriality", @"http://www.fpml.org/FpML-5/reporting")]
public class PriceMaterialityCt : FxDisruptionEventCt {


    //- PROPERTIES -----

    /// <summary>
    ///         Property for wrapper element primaryRateSource of type SettlementRateOptionCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PriceMateriality.primaryRateSource
    /// </para>
    [LxElementCtAttribute("primaryRateSource",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public SettlementRateOptionCt PrimaryRateSource { get; set; }
    // For percentage : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element percentage of type BigDecimal
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PriceMateriality.percentage
    /// </para>
    [LxElementValueAttribute("percentage",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.DecimalBigDecimal, MinOccurs = 0, MaxOccurs = 1, MinExclusive ="0")]
    public BigDecimal? Percentage { get; set; }
    // For secondaryRateSource : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element secondaryRateSource of type SettlementRateOptionCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PriceMateriality.secondaryRateSource
    /// </para>
    [LxElementCtAttribute("secondaryRateSource",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<SettlementRateOptionCt> SecondaryRateSources { get; } = new List<SettlementRateOptionCt>();


}
}
