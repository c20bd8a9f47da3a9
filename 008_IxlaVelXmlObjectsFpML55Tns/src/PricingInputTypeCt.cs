using System;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Represents the identifier of a set of pricing inputs used by a pricing model
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PricingInputType
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PricingInputType", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingInputTypeCt {


    //- PROPERTIES -----

    // For pricingInputTypeScheme : AttributeComponent
    /// <summary>
    ///         Property for attribute pricingInputTypeScheme of type AnyUri
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingInputType.pricingInputTypeScheme
    /// </para>
    [LxAttributeAttribute("pricingInputTypeScheme","",LxValueType.Element, XsdType.AnyUri, Default = "http://www.fpml.org/coding-scheme/pricing-input-type")]
    public string PricingInputTypeScheme { get; set; }
    // For ValueComponent : SimpleContentCompoent
    /// <summary>
    ///         Property for simpleContent base content value of type String
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingInputType.
    /// </para>
    [LxValueAttribute(LxValueType.Element, XsdType.String, MaxLength ="255")]
    public string Value { get; set; } = "";


}
}
