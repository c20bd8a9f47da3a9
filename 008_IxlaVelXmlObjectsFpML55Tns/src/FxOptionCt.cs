/*
 * Models an FX option on the option base type. It holds the effective date and tenor, American or
 * European exercise terms and the exercise procedure. It also holds the put and call currency
 * amounts, strike, spot rate, exotic features, cash settlement terms and premiums. Single elements
 * are optional and start null, while premiums form a list that is never null on a new instance.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using IxlaVel.XmlObjects.Attribution;
    
    [LxSimpleComplexTypeDefinitionAttribute("FxOption", "http://www.fpml.org/FpML-5/reporting")]
    public class FxOptionCt : OptionCt
    {
        [LxElementCtAttribute("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public AdjustableOrRelativeDateCt EffectiveDate { get; set; }
        
        [LxElementCtAttribute("tenorPeriod", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public PeriodCt TenorPeriod { get; set; }
        
        /// <summary>
        /// The American and European exercise styles are separate optional properties; the class
        /// does not stop both, or neither, from being set.
        /// </summary>
        [LxElementCtAttribute("americanExercise", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxAmericanExerciseCt AmericanExercise { get; set; }
        
        [LxElementCtAttribute("europeanExercise", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxEuropeanExerciseCt EuropeanExercise { get; set; }
        
        [LxElementCtAttribute("exerciseProcedure", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public ExerciseProcedureCt ExerciseProcedure { get; set; }
        
        [LxElementCtAttribute("putCurrencyAmount", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public NonNegativeMoneyCt PutCurrencyAmount { get; set; }
        
        [LxElementCtAttribute("callCurrencyAmount", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public NonNegativeMoneyCt CallCurrencyAmount { get; set; }
        
        /// <summary>
        /// Nullable enum, so the soldAs value stays unset until a caller assigns one.
        /// </summary>
        [LxElementValueAttribute("soldAs", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdAutoDetect, MaxOccurs=1, MinOccurs=0)]
        public PutCallEnumEnum? SoldAs { get; set; }
        
        [LxElementCtAttribute("strike", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxStrikePriceCt Strike { get; set; }
        
        /// <summary>
        /// MinExclusive 0 declares a strictly positive rate: 1.2500 is allowed, but 0 is not.
        /// </summary>
        [LxElementValueAttribute("spotRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MaxOccurs=1, MinOccurs=0, MinExclusive="0")]
        public BigDecimal? SpotRate { get; set; }
        
        [LxElementCtAttribute("features", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxOptionFeaturesCt Features { get; set; }
        
        [LxElementCtAttribute("cashSettlement", "http://www.fpml.org/FpML-5/reporting", MaxOccurs=1, MinOccurs=0)]
        public FxCashSettlementCt CashSettlement { get; set; }
        
        /// <summary>
        /// Get-only and created empty, so premiums are added to this list rather than assigned; any
        /// number is allowed, including none.
        /// </summary>
        [LxElementCtAttribute("premium", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<FxOptionPremiumCt> Premiums { get; } = new List<FxOptionPremiumCt>();
    }
}
