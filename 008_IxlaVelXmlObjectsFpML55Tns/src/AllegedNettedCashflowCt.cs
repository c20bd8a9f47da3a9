/*
 * Holds a netted alleged cashflow with the same as-of date, report contents, cashflow identifier
 * and adjusted payment date as AllegedCashflowCt. Unlike that type, it uses lists for both the
 * trade identifying items and the payments, so several trades can be listed against one set of
 * payments. Both lists are get-only and created along with the instance, so they are never null,
 * and callers fill them with Add.
 */
using System;
using System.Collections.Generic;

using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AllegedNettedCashflowCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AllegedNettedCashflow", "http://www.fpml.org/FpML-5/reporting")]
	public class AllegedNettedCashflowCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementValue("asOfDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.DateTime, MinOccurs=0, MaxOccurs=1)]
		public LxDateTime? AsOfDate
		{
			// Declared as an XSD dateTime, unlike the date-only AdjustedPaymentDate.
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
		[LxElementValue("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Date, MinOccurs=0, MaxOccurs=1)]
		public LxDateTime? AdjustedPaymentDate
		{
			// Nullable, so an instance can hold no adjusted payment date.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("tradeIdentifyingItems", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<TradeIdentifyingItemsCt> TradeIdentifyingItems {get;} = new List<TradeIdentifyingItemsCt>();
				
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<PaymentMatchingCt> Payments {get;} = new List<PaymentMatchingCt>();		
			
		//constructor
		public AllegedNettedCashflowCt()
		{
		} 
	}
	#endregion
}
