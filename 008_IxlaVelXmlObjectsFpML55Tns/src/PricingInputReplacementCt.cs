using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Used to specify that a PricingStructure reference is to be replaced with another economically equivalent or similar PricingStructure reference.
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PricingInputReplacement
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PricingInputReplacement", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingInputReplacementCt {


    //- PROPERTIES -----

    /// <summary>
    ///         Property for wrapper element originalInputReference of type PricingStructureReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingInputReplacement.originalInputReference
    /// </para>
    [LxElementCtAttribute("originalInputReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PricingStructureReferenceCt OriginalInputReference { get; set; }
    /// <summary>
    ///         Property for wrapper element replacementInputReference of type PricingStructureReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingInputReplacement.replacementInputReference
    /// </para>
    [LxElementCtAttribute("replacementInputReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PricingStructureReferenceCt ReplacementInputReference { get; set; }


}
}
