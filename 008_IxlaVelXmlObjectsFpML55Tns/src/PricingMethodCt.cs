using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Used to specify the method parameters (PricingStructure and Asset) to determine the reference rate of a SecuritiesLending
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PricingMethod
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PricingMethod", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingMethodCt {


    //- PROPERTIES -----

    /// <summary>
    ///         Property for wrapper element assetReference of type AnyAssetReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingMethod.assetReference
    /// </para>
    [LxElementCtAttribute("assetReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AnyAssetReferenceCt AssetReference { get; set; }
    // For pricingInputReference : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element pricingInputReference of type PricingStructureReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingMethod.pricingInputReference
    /// </para>
    [LxElementCtAttribute("pricingInputReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PricingStructureReferenceCt PricingInputReference { get; set; }


}
}
