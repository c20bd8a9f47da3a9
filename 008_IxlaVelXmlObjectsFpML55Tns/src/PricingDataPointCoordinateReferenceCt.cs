using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
///<summary>
///	<pre>Schema Documentation (from <xs:documentation> elements)
///A reference to a structured data point representing the coordinates of a data point (i.e. PricingDataPointCoordinate.model)
///</pre>
///	<para>
///	#sourceComplexType projects_schema_XSD.PricingDataPointCoordinateReference
///	</para>
///	</summary>
[LxSimpleComplexTypeDefinitionAttribute("PricingDataPointCoordinateReference", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingDataPointCoordinateReferenceCt : ReferenceCt {


    //- PROPERTIES -----

    // For href : AttributeComponent
	///	<summary>
	///		Property for attribute href of type IdRef
	///	</summary>
	/// <para>
	/// #sourceElement projects_schema_XSD.PricingDataPointCoordinateReference.href
	/// </para>
	[LxAttributeAttribute("href","",LxValueType.Element, XsdType.IdRef,Required=true)]
    public string Href { get; set; } = "";


}
}
