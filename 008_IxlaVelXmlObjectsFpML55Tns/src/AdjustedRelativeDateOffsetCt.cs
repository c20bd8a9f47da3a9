/*
 * Extends RelativeDateOffsetCt with one more optional element, the business-day adjustments for
 * the relative date. All members of the base type are inherited unchanged.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustedRelativeDateOffsetCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustedRelativeDateOffset", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustedRelativeDateOffsetCt : RelativeDateOffsetCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("relativeDateAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public BusinessDayAdjustmentsCt RelativeDateAdjustments
		{
			// Stays null unless assigned, because the constructor sets nothing.
			get;
			set;
		}
			
		//constructor
		public AdjustedRelativeDateOffsetCt()
		{
		} 
	}
	#endregion
}
