using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns{
//______________________________________________________________
/// <summary>
/// <pre>Schema Documentation (from <xs:documentation> elements)
///Describes a price on an option or a swap transaction.
///</pre>
/// <para>
/// #sourceComplexType projects_schema_XSD.Price
/// </para>
/// </summary>    
[LxSimpleComplexTypeDefinitionAttribute("Price", @"http://www.fpml.org/FpML-5/reporting")]
public class PriceCt {


    //- PROPERTIES -----

    /// <summary>
    ///         Property for wrapper element commission of type CommissionCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.Price.commission
    /// </para>
    [LxElementCtAttribute("commission",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommissionCt Commission { get; set; }
    // For determinationMethod : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element determinationMethod of type DeterminationMethodCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.Price.determinationMethod
    /// </para>
    [LxElementCtAttribute("determinationMethod",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public DeterminationMethodCt DeterminationMethod { get; set; }
    // For amountRelativeTo : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element amountRelativeTo of type AmountReferenceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.Price.amountRelativeTo
    /// </para>
    [LxElementCtAttribute("amountRelativeTo",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AmountReferenceCt AmountRelativeTo { get; set; }
    // For grossPrice : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element grossPrice of type ActualPriceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.Price.grossPrice
    /// </para>
    [LxElementCtAttribute("grossPrice",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public ActualPriceCt GrossPrice { get; set; }
    // For netPrice : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element netPrice of type ActualPriceCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.Price.netPrice
    /// </para>
    [LxElementCtAttribute("netPrice",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public ActualPriceCt NetPrice { get; set; }
    // For accruedInterestPrice : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element accruedInterestPrice of type BigDecimal
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.Price.accruedInterestPrice
    /// </para>
    [LxElementValueAttribute("accruedInterestPrice",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.DecimalBigDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? AccruedInterestPrice { get; set; }
    // For fxConversion : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element fxConversion of type FxConversionCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.Price.fxConversion
    /// </para>
    [LxElementCtAttribute("fxConversion",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public FxConversionCt FxConversion { get; set; }
    // For cleanNetPrice : ElementValueWithAttributesContentComponent
    /// <summary>
    ///         Property for element cleanNetPrice of type BigDecimal
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.Price.cleanNetPrice
    /// </para>
    [LxElementValueAttribute("cleanNetPrice",@"http://www.fpml.org/FpML-5/reporting",LxValueType.Element, XsdType.DecimalBigDecimal, MinOccurs = 0, MaxOccurs = 1)]
    public BigDecimal? CleanNetPrice { get; set; }
    // For quotationCharacteristics : ElementBaseComponent
    /// <summary>
    ///         Property for wrapper element quotationCharacteristics of type QuotationCharacteristicsCt 
    /// </summary>
    /// <para>
    /// #sourceElement projects_schema_XSD.Price.quotationCharacteristics
    /// </para>
    [LxElementCtAttribute("quotationCharacteristics",@"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public QuotationCharacteristicsCt QuotationCharacteristics { get; set; }


}
}
