using System.Collections.Generic;

using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AgreedAmountCt

	/// <summary>
	/// This type defines the information to be provided by the receiver of a collateral                 transaction when that receiver has agreed to the delivery amount.  It also contains the providing parties contribution to the agreed amount. 
	/// </summary>
	[LxSimpleComplexTypeDefinition("AgreedAmount", "http://www.fpml.org/FpML-5/reporting")]
	public class AgreedAmountCt
	{
		/// <summary>
		/// A reference the FpML party element representing the party providing collateral.
		/// </summary>
		[LxElementCt("giverPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt GiverPartyReference
		{
			// Both party references are optional here; null omits them. When set, they must point
			// at party elements in the same document.
			get;
			set;
		}
		
		/// <summary>
		/// A reference the FpML party element representing the party receiving collateral.
		/// </summary>
		[LxElementCt("takerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt TakerPartyReference
		{
			// Identifies the party receiving collateral; it can be given independently of
			// GiverPartyReference.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("variationMargin", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public MoneyCt VariationMargin
		{
			// At most one variation margin amount, which is MoneyCt and so not restricted to
			// non-negative values.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("segregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<MoneyCt> SegregatedIndependentAmounts {get;} = new List<MoneyCt>();		
			
		//constructor
		public AgreedAmountCt()
		{
		} 
	}
	#endregion
}
