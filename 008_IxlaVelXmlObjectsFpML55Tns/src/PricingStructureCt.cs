using System;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
///<summary>
///	<pre>Schema Documentation (from <xs:documentation> elements)
///PricingStructureCt abstract complexType
///</pre>
///	<para>
///	#sourceComplexType projects_schema_XSD.PricingStructure
///	</para>
///	</summary>
[LxSimpleComplexTypeDefinitionAttribute("PricingStructure", @"http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
public abstract class PricingStructureCt {


    //- PROPERTIES -----

    // For id : AttributeComponent
	///	<summary>
	///		Property for attribute id of type Id
	///	</summary>
	/// <para>
	/// #sourceElement projects_schema_XSD.PricingStructure.id
	/// </para>
	[LxAttributeAttribute("id","",LxValueType.Element, XsdType.IdId)]
    public string Id { get; set; }
    // For name : ElementValueWithAttributesContentComponent
	///	<summary>
	///		Property for element name of type String
	///	</summary>
	/// <para>
	/// #sourceElement projects_schema_XSD.PricingStructure.name
	/// </para>
	[LxElementValueAttribute("name",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
    public string Name { get; set; }
    /// <summary>
    ///         Property for wrapper element currency of type CurrencyCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructure.currency
    /// </para>
    [LxElementCtAttribute("currency",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CurrencyCt Currency { get; set; }


}
}
