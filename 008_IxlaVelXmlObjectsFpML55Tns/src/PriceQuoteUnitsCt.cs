using System;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///A dimensional measure of a price quote.
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PriceQuoteUnits
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PriceQuoteUnits", @"http://www.fpml.org/FpML-5/reporting")]
public class PriceQuoteUnitsCt {


    //- PROPERTIES -----

    // For priceQuoteUnitsScheme : AttributeComponent
    /// <summary>
    ///         Property for attribute priceQuoteUnitsScheme of type AnyUri
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PriceQuoteUnits.priceQuoteUnitsScheme
    /// </para>
    [LxAttributeAttribute("priceQuoteUnitsScheme","",LxValueType.Element, XsdType.AnyUri, Default = "http://www.fpml.org/coding-scheme/price-quote-units")]
    public string PriceQuoteUnitsScheme { get; set; }
    // For ValueComponent : SimpleContentCompoent
    /// <summary>
    ///         Property for simpleContent base content value of type String
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PriceQuoteUnits.
    /// </para>
    [LxValueAttribute(LxValueType.Element, XsdType.String, MaxLength ="255")]
    public string Value { get; set; } = "";


}
}
