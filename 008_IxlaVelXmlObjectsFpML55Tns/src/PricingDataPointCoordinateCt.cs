using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///A structured data point representing the coordinates of a data point in a matrix (of a PricingStructure)
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PricingDataPointCoordinate
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PricingDataPointCoordinate", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingDataPointCoordinateCt {


    //- PROPERTIES -----

    // For id : AttributeComponent
    /// <summary>
    ///         Property for attribute id of type Id
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingDataPointCoordinate.id
    /// </para>
    [LxAttributeAttribute("id","",LxValueType.Element, XsdType.IdId)]
    public string Id { get; set; }
    // For term : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element term of type TimeDimensionCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingDataPointCoordinate.term
    /// </para>
    [LxElementCtAttribute("term",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<TimeDimensionCt> Terms { get; } = new List<TimeDimensionCt>();
    // For expiration : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element expiration of type TimeDimensionCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingDataPointCoordinate.expiration
    /// </para>
    [LxElementCtAttribute("expiration",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<TimeDimensionCt> Expirations { get; } = new List<TimeDimensionCt>();
    // For strike : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element strike of type BigDecimal
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingDataPointCoordinate.strike
    /// </para>
    [LxElementValueAttribute("strike",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.DecimalBigDecimal, MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<BigDecimal> Strikes { get; } = new List<BigDecimal>();
    /// <summary>
    ///         Property for wrapper element generic of type GenericDimensionCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingDataPointCoordinate.generic
    /// </para>
    [LxElementCtAttribute("generic",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<GenericDimensionCt> Generics { get; } = new List<GenericDimensionCt>();


}
}
