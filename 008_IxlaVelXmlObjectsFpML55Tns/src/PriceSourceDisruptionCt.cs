using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Defines fallback behavior if the non-deliverable forward rate is not available in a non-deliverable currency forward. if this element is not present as part of the disruption fallback, no price source disruption fallback will be specified.
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PriceSourceDisruption
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PriceSourceDisruption", @"http://www.fpml.org/FpML-5/reporting")]
public class PriceSourceDisruptionCt {


    //- PROPERTIES -----

    /// <summary>
    ///         Property for wrapper element fallbackReferencePrice of type FallbackReferencePriceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PriceSourceDisruption.fallbackReferencePrice
    /// </para>
    [LxElementCtAttribute("fallbackReferencePrice",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public FallbackReferencePriceCt FallbackReferencePrice { get; set; }


}
}
