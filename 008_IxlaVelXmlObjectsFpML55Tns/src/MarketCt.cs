using System.Collections.Generic;
using Attrb = IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// <para> 'Market' : Class representing a complex type declared at (create):XmlSchemaComplexType [@name='Market'] </para>
    /// </summary>
    [Attrb.LxSimpleComplexTypeDefinition("Market", "http://www.fpml.org/FpML-5/reporting")]
    public class MarketCt
    {
        #region Properties


        /// <summary>
        /// <para>Gets or sets the 'id' attribute  : Object model mapped to attribute: 'id' type='LxId', at (create):XmlSchemaAttribute [@name='id'] </para>
        /// </summary>
        [Attrb.LxAttribute("id", "", Attrb.LxValueType.Value, Attrb.XsdType.XsdID)]
        public string Id { get; set; }

        #endregion


        #region Child Collections


        /// <summary>
        /// <para>Gets the 'name' element child : Object model mapped to element: 'name' type='String', at (create):XmlSchemaElement [@name='name'] </para>
        /// </summary>
        [Attrb.LxElementValue("name", "http://www.fpml.org/FpML-5/reporting", Attrb.LxValueType.Value,
            Attrb.XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
        public string Name { get; set; }

        /// <summary>
        /// <para>Gets the 'benchmarkQuotes' element : Object model mapped to element: 'benchmarkQuotes' type='QuotedAssetSetCt', at (create):XmlSchemaElement [@name='benchmarkQuotes'] </para>
        /// </summary>
        [Attrb.LxElementCt("benchmarkQuotes", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QuotedAssetSetCt BenchmarkQuotes { get; set; }

        /// <summary>
        /// <para>Gets the 'pricingStructure' substitution group Collection : Binding to Substitution Group  Element: 'pricingStructure'</para>
        /// 
        /// <para>Object models mapped to substitution elements:</para>
        /// <para>'CreditCurveElm' element 'creditCurve' type='CreditCurveCt'</para>
        /// <para>'FxCurveElm' element 'fxCurve' type='FxCurveCt'</para>
        /// <para>'VolatilityRepresentationElm' element 'volatilityRepresentation' type='VolatilityRepresentationCt'</para>
        /// <para>'YieldCurveElm' element 'yieldCurve' type='YieldCurveCt'</para>
        /// </summary>
        [Attrb.LxElementSubstGrp(
            new[]
                {typeof(CreditCurveElm), typeof(FxCurveElm), typeof(VolatilityRepresentationElm), typeof(YieldCurveElm)}
            , MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PricingStructureCt> PricingStructures { get; } = new List<PricingStructureCt>();

        /// <summary>
        /// <para>Gets the 'pricingStructureValuation' substitution group Collection : Binding to Substitution Group  Element: 'pricingStructureValuation'</para>
        /// 
        /// <para>Object models mapped to substitution elements:</para>
        /// <para>'CreditCurveValuationElm' element 'creditCurveValuation' type='CreditCurveValuationCt'</para>
        /// <para>'FxCurveValuationElm' element 'fxCurveValuation' type='FxCurveValuationCt'</para>
        /// <para>'VolatilityMatrixValuationElm' element 'volatilityMatrixValuation' type='VolatilityMatrixValuationCt'</para>
        /// <para>'YieldCurveValuationElm' element 'yieldCurveValuation' type='YieldCurveValuationCt'</para>
        /// </summary>
        [Attrb.LxElementSubstGrp(new[]
            {
                typeof(CreditCurveValuationElm), typeof(FxCurveValuationElm), typeof(VolatilityMatrixValuationElm),
                typeof(YieldCurveValuationElm)
            }, MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PricingStructureValuationCt> PricingStructureValuations { get; } =
            new List<PricingStructureValuationCt>();

        /// <summary>
        /// <para>Gets the 'benchmarkPricingMethod' element Collection : Object model mapped to element: 'benchmarkPricingMethod' type='PricingMethodCt', at (create):XmlSchemaElement [@name='benchmarkPricingMethod'] </para>
        /// </summary>
        [Attrb.LxElementCt("benchmarkPricingMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PricingMethodCt> BenchmarkPricingMethods { get; } = new List<PricingMethodCt>();

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public MarketCt()
        {
        }
    }
}
