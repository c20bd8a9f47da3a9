using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A type representing the commodity swap underlying a commodity swaption.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CommoditySwaptionUnderlying", "http://www.fpml.org/FpML-5/reporting")]
    public class CommoditySwaptionUnderlyingCt
    {
        /// <summary>
        /// The trade effective date.
        /// </summary>
        [LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt EffectiveDate { get; set; }
        
        /// <summary>
        /// The trade termination date.
        /// </summary>
        [LxElementCt("terminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableOrRelativeDateCt TerminationDate { get; set; }
        
        /// <summary>
        /// The settlement currency.
        /// </summary>
        [LxElementCt("settlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedCurrencyCt SettlementCurrency { get; set; }
        
        /// <summary>
        /// Specifies whether the pricing will be calculated and the settlement amount determined across both commodities as against each separate commodity.
        /// </summary>
        [LxElementValue("commonPricing", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<bool> CommonPricing { get; set; }
        
        /// <summary>
        /// The market disruption provisions.
        /// </summary>
        [LxElementCt("marketDisruption", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CommodityMarketDisruptionCt MarketDisruption { get; set; }
        
        /// <summary>
        /// Specifies the provisions applicable in the event that prospective settlement is disrupted.
        /// </summary>
        [LxElementValue("settlementDisruption", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public Nullable<CommodityBullionSettlementDisruptionEnumEnum> SettlementDisruption { get; set; }
        
        /// <summary>
        /// Defines the rounding to be applied when posting a commodity quote.
        /// </summary>
        [LxElementCt("rounding", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RoundingCt Rounding { get; set; }
        
        /// <summary>
        /// A group of commodity swap legs.
        /// </summary>
        [LxElementSubstGrp(new Type[] { typeof(CoalPhysicalLegElm), typeof(ElectricityPhysicalLegElm), typeof(EnvironmentalPhysicalLegElm), typeof(FixedLegElm), typeof(FloatingLegElm), typeof(GasPhysicalLegElm), typeof(OilPhysicalLegElm) }, MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public List<CommoditySwapLegCt> CommoditySwapLegs { get; } = new List<CommoditySwapLegCt>();

        /// <summary>
        /// The weather legs of the swap.
        /// </summary>
        [LxElementCt("weatherLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public List<WeatherLegCt> WeatherLegs { get; } = new List<WeatherLegCt>();
    }
}
