/*
 * Pairs an optional set of adjustable dates with an optional relative date offset. Both are plain
 * auto-properties, and there is no identifier attribute and no rule tying the two together.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableDatesOrRelativeDateOffsetCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustableDatesOrRelativeDateOffset", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableDatesOrRelativeDateOffsetCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("adjustableDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableDatesCt AdjustableDates
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("relativeDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RelativeDateOffsetCt RelativeDate
		{
			// The XML element is named relativeDate, even though its type is an offset.
			get;
			set;
		}
			
		//constructor
		public AdjustableDatesOrRelativeDateOffsetCt()
		{
		} 
	}
	#endregion
}
