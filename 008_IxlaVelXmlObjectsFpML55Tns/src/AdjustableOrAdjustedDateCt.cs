/*
 * Models AdjustableOrAdjustedDate with the same members as AdjustableDateCt: an identifier, an
 * unadjusted date, business-day adjustments and an adjusted date, all optional.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableOrAdjustedDateCt

	[LxSimpleComplexTypeDefinition("AdjustableOrAdjustedDate", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableOrAdjustedDateCt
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
		[LxElementCt("unadjustedDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public IdentifiedDateCt UnadjustedDate
		{
			// Both the unadjusted and adjusted dates use the IdentifiedDateCt type, and the class
			// computes neither one from the other.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("dateAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public BusinessDayAdjustmentsCt DateAdjustments
		{
			// Stored as given; assigning it applies no adjustment to either date.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("adjustedDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public IdentifiedDateCt AdjustedDate
		{
			get;
			set;
		}
			
		//constructor
		public AdjustableOrAdjustedDateCt()
		{
		} 
	}
	#endregion
}
