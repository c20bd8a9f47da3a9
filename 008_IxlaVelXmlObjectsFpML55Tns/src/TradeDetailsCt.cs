/*
 * Summarizes a trade for reporting: trade and cleared dates, effective and termination dates,
 * asset classes, product types and ids, embedded option types, underlyers and notionals. Each
 * single element is an optional reference that stays null until set. Each repeating element is a
 * get-only list created empty.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeDetails", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeDetailsCt
	{
		[LxElementCt("tradeDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IdentifiedDateCt TradeDate {get;set;}


		[LxElementCt("clearedDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IdentifiedDateCt ClearedDate {get;set;}


		/// <summary>
		/// Effective and termination dates use the complex AdjustableDate2Ct rather than the plain
		/// nullable dates of the event types. Trade and cleared dates use IdentifiedDateCt instead.
		/// </summary>
		[LxElementCt("effectiveDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableDate2Ct EffectiveDate {get;set;}


		[LxElementCt("terminationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdjustableDate2Ct TerminationDate {get;set;}


		/// <summary>
		/// The primary asset class is a single optional element. Secondary asset classes and the
		/// general assetClass list are two separate lists of the same type, bound to different
		/// element names.
		/// </summary>
		[LxElementCt("primaryAssetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AssetClassCt PrimaryAssetClass {get;set;}


		[LxElementCt("secondaryAssetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AssetClassCt> SecondaryAssetClasses { get; } = new List<AssetClassCt>();


		[LxElementCt("productType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<ProductTypeCt> ProductTypes { get; } = new List<ProductTypeCt>();


		[LxElementCt("productId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<ProductIdCt> ProductIds { get; } = new List<ProductIdCt>();


		[LxElementCt("assetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AssetClassCt> AssetClasses { get; } = new List<AssetClassCt>();


		[LxElementCt("embeddedOptionType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<EmbeddedOptionTypeCt> EmbeddedOptionTypes { get; } = new List<EmbeddedOptionTypeCt>();


		[LxElementCt("underlyer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<TradeUnderlyerCt> Underlyers { get; } = new List<TradeUnderlyerCt>();


		[LxElementCt("notional", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<CashflowNotionalCt> Notionals { get; } = new List<CashflowNotionalCt>();
	}
}
