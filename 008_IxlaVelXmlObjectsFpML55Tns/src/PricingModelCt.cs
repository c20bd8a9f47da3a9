using System;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Represents the identifier of a pricing model used when pricing a trade
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PricingModel
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PricingModel", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingModelCt {


    //- PROPERTIES -----

    // For pricingModelScheme : AttributeComponent
    /// <summary>
    ///         Property for attribute pricingModelScheme of type AnyUri
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingModel.pricingModelScheme
    /// </para>
    [LxAttributeAttribute("pricingModelScheme","",LxValueType.Element, XsdType.AnyUri, Default = "http://www.fpml.org/coding-scheme/pricing-model")]
    public string PricingModelScheme { get; set; }
    // For ValueComponent : SimpleContentCompoent
    /// <summary>
    ///         Property for simpleContent base content value of type String
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingModel.
    /// </para>
    [LxValueAttribute(LxValueType.Element, XsdType.String, MaxLength ="255")]
    public string Value { get; set; } = "";


}
}
