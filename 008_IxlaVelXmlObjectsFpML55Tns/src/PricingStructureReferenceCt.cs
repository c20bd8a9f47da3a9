using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
///<summary>
///	<pre>Schema Documentation (from <xs:documentation> elements)
///A reference to a pricing structure.
///</pre>
///	<para>
///	#sourceComplexType projects_schema_XSD.PricingStructureReference
///	</para>
///	</summary>
[LxSimpleComplexTypeDefinitionAttribute("PricingStructureReference", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingStructureReferenceCt : ReferenceCt {


    //- PROPERTIES -----

    // For href : AttributeComponent
	///	<summary>
	///		Property for attribute href of type IdRef
	///	</summary>
	/// <para>
	/// #sourceElement projects_schema_XSD.PricingStructureReference.href
	/// </para>
	[LxAttributeAttribute("href","",LxValueType.Element, XsdType.IdRef,Required=true)]
    public string Href { get; set; } = "";


}
}
