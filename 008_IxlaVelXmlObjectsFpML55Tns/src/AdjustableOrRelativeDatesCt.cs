using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableOrRelativeDatesCt

	/// <summary>
	/// Defines a set of dates where each date is either a date that is directly specified                 and then possibly adjusted using specified date adjustments or a another date                 offset from a known date. 
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustableOrRelativeDates", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableOrRelativeDatesCt
	{
		/// <summary>
		/// Optional XML ID. If set, it must be unique within the document.
		/// </summary>
		[LxAttribute("id", "", LxValueType.Text, XsdType.ID)]
		public string Id
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("adjustableDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableDatesCt AdjustableDates
		{
			// AdjustableDates and RelativeDates are alternatives. Both are optional, and this
			// class does not enforce that exactly one is set.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("relativeDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RelativeDatesCt RelativeDates
		{
			// The relative form for a whole set of dates. Null omits the element.
			get;
			set;
		}
			
		//constructor
		public AdjustableOrRelativeDatesCt()
		{
		} 
	}
	#endregion
}
