using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Defines a parameter shift that needs to be made to a rate curve in order to satisfy a measure (e.g. CashPrice) that has been quoted.
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PricingParameterShift
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PricingParameterShift", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingParameterShiftCt {


    //- PROPERTIES -----

    // For id : AttributeComponent
    /// <summary>
    ///         Property for attribute id of type Id
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingParameterShift.id
    /// </para>
    [LxAttributeAttribute("id","",LxValueType.Element, XsdType.IdId)]
    public string Id { get; set; }
    // For parameterReference : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element parameterReference of type AssetOrTermPointOrPricingStructureReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingParameterShift.parameterReference
    /// </para>
    [LxElementCtAttribute("parameterReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AssetOrTermPointOrPricingStructureReferenceCt ParameterReference { get; set; }
    // For shift : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element shift of type BigDecimal
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingParameterShift.shift
    /// </para>
    [LxElementValueAttribute("shift",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.DecimalBigDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? Shift { get; set; }
    // For shiftUnits : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element shiftUnits of type PriceQuoteUnitsCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingParameterShift.shiftUnits
    /// </para>
    [LxElementCtAttribute("shiftUnits",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PriceQuoteUnitsCt ShiftUnits { get; set; }


}
}
