/*
 * Holds one alleged cashflow, made up of an as-of timestamp, report contents, a cashflow
 * identifier, the items identifying a single trade, an adjusted payment date and any number of
 * payments. The single-valued members are nullable or null by default. The payment list is created
 * along with the instance and has no setter, so callers add to it rather than replace it.
 */
using System;
using System.Collections.Generic;

using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AllegedCashflowCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AllegedCashflow", "http://www.fpml.org/FpML-5/reporting")]
	public class AllegedCashflowCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("asOfDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.DateTime, MinOccurs=0, MaxOccurs=1)]
		public LxDateTime? AsOfDate
		{
			// Declared as an XSD dateTime, whereas AdjustedPaymentDate below is an XSD date.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ReportContentsCt ReportContents
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("tradeCashflowsId", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public TradeCashflowsIdCt TradeCashflowsId
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("tradeIdentifyingItems", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public TradeIdentifyingItemsCt TradeIdentifyingItems
		{
			// Holds a single TradeIdentifyingItemsCt here, while AllegedNettedCashflowCt holds a
			// list of them instead.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Date, MinOccurs=0, MaxOccurs=1)]
		public LxDateTime? AdjustedPaymentDate
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<PaymentMatchingCt> Payments {get;} = new List<PaymentMatchingCt>();		
			
		//constructor
		public AllegedCashflowCt()
		{
		} 
	}
	#endregion
}
