/*
 * Refers to an affected trade either in full, as a TradeCt, or by its identifiers, as a
 * PartyTradeIdentifiersCt. Both properties are optional and independent of each other.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AffectedTransactionsCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AffectedTransactions", "http://www.fpml.org/FpML-5/reporting")]
	public class AffectedTransactionsCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public TradeCt Trade
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("tradeReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyTradeIdentifiersCt TradeReference
		{
			// Maps to the tradeReference element and holds identifiers rather than the full trade.
			get;
			set;
		}
			
		//constructor
		public AffectedTransactionsCt()
		{
		} 
	}
	#endregion
}
