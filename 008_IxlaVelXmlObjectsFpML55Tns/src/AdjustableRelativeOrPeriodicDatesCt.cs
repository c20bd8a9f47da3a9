/*
 * Offers three optional ways to give a set of dates: listed adjustable dates, a relative date
 * sequence, or periodic dates, plus an identifier. The properties are independent auto-properties,
 * so which one a caller fills is not checked. AdjustableRelativeOrPeriodicDates2Ct differs by
 * using RelativeDatesCt in place of the sequence.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableRelativeOrPeriodicDatesCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustableRelativeOrPeriodicDates", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableRelativeOrPeriodicDatesCt
	{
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
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("relativeDateSequence", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RelativeDateSequenceCt RelativeDateSequence
		{
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("periodicDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PeriodicDatesCt PeriodicDates
		{
			// Optional like the other two, with MinOccurs=0 and at most one occurrence.
			get;
			set;
		}
			
		//constructor
		public AdjustableRelativeOrPeriodicDatesCt()
		{
		} 
	}
	#endregion
}
