using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableRelativeOrPeriodicDates2Ct

	/// <summary>
	/// This is the most complex date type. It defines a set of dates that may be directly                 specified or specified as a schedule of dates relative to some anchor date, or                 as a periodic schedule. In all cases, the dates are specified as unadjusted dates                 that are then to be adjusted according to specified date adjustments. 
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustableRelativeOrPeriodicDates2", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableRelativeOrPeriodicDates2Ct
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
			// Three alternative ways to state the dates: direct, relative or periodic. All are
			// optional, and this class does not stop several being set at once.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("relativeDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RelativeDatesCt RelativeDates
		{
			// Differs from AdjustableRelativeOrPeriodicDatesCt only here: it uses relativeDates
			// where that type uses relativeDateSequence.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("periodicDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PeriodicDatesCt PeriodicDates
		{
			// Null omits periodicDates; when set, it gives the dates as a regular schedule.
			get;
			set;
		}
			
		//constructor
		public AdjustableRelativeOrPeriodicDates2Ct()
		{
		} 
	}
	#endregion
}
