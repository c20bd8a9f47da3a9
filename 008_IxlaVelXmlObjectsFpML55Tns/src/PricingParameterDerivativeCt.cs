using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Defines a derivative of a pricing structure parameter.
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.PricingParameterDerivative
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("PricingParameterDerivative", @"http://www.fpml.org/FpML-5/reporting")]
public class PricingParameterDerivativeCt {


    //- PROPERTIES -----

    // For id : AttributeComponent
    /// <summary>
    ///         Property for attribute id of type Id
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingParameterDerivative.id
    /// </para>
    [LxAttributeAttribute("id","",LxValueType.Element, XsdType.IdId)]
    public string Id { get; set; }
    // For description : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element description of type String
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingParameterDerivative.description
    /// </para>
    [LxElementValueAttribute("description",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.NormalizedStringString, MinOccurs = 0, MaxOccurs = 1)]
    public string Description { get; set; }
    // For parameterReference : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element parameterReference of type AssetOrTermPointOrPricingStructureReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingParameterDerivative.parameterReference
    /// </para>
    [LxElementCtAttribute("parameterReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AssetOrTermPointOrPricingStructureReferenceCt ParameterReference { get; set; }
    // For calculationProcedure : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element calculationProcedure of type DerivativeCalculationProcedureCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingParameterDerivative.calculationProcedure
    /// </para>
    [LxElementCtAttribute("calculationProcedure",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public DerivativeCalculationProcedureCt CalculationProcedure { get; set; }
    /// <summary>
    ///         Property for wrapper element inputDateReference of type ValuationReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.PricingParameterDerivative.inputDateReference
    /// </para>
    [LxElementCtAttribute("inputDateReference",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<ValuationReferenceCt> InputDateReferences { get; } = new List<ValuationReferenceCt>();


}
}
