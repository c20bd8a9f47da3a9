using System;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
///<summary>
///	<pre>Schema Documentation (from <xs:documentation> elements)
///Defines a valuation of a pricing structure.
///</pre>
///	<para>
///	#sourceComplexType projects_schema_XSD.PricingStructureValuation
///	</para>
///	</summary>
[LxSimpleComplexTypeDefinitionAttribute("PricingStructureValuation", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingStructureValuationCt : ValuationCt {


    //- PROPERTIES -----

    // For baseDate : ElementBaseComponent
	///	<summary>
	///		Property for wrapper element baseDate of type IdentifiedDateCt 
	///	</summary>
	/// <para>
	/// #sourceElement projects_schema_XSD.PricingStructureValuation.baseDate
	/// </para>
	[LxElementCtAttribute("baseDate",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public IdentifiedDateCt BaseDate { get; set; }
    // For spotDate : ElementBaseComponent
  	///	<summary>
  	///		Property for wrapper element spotDate of type IdentifiedDateCt 
  	///	</summary>
  	/// <para>
    /// #sourceElement projects_schema_XSD.PricingStructureValuation.spotDate
    /// </para>
    [LxElementCtAttribute("spotDate",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public IdentifiedDateCt SpotDate { get; set; }
    // For inputDataDate : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element inputDataDate of type IdentifiedDateCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructureValuation.inputDataDate
    /// </para>
    [LxElementCtAttribute("inputDataDate",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public IdentifiedDateCt InputDataDate { get; set; }
    // For endDate : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element endDate of type IdentifiedDateCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructureValuation.endDate
    /// </para>
    [LxElementCtAttribute("endDate",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public IdentifiedDateCt EndDate { get; set; }
    // For buildDateTime : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element buildDateTime of type DateTime
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingStructureValuation.buildDateTime
    /// </para>
    [LxElementValueAttribute("buildDateTime",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
    public LxDateTime? BuildDateTime { get; set; }


}
}
