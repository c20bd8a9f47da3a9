using System.Collections.Generic;

using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableDatesCt

	/// <summary>
	/// Defines a set of dates that is directly specified and then possibly adjusted using                 specified date adjustments. 
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustableDates", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableDatesCt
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
		[LxElementCt("dateAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public BusinessDayAdjustmentsCt DateAdjustments
		{
			// A single set of adjustment rules that applies to every entry in UnadjustedDates.
			get;
			set;
		}
			
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("unadjustedDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<IdentifiedDateCt> UnadjustedDates {get;} = new List<IdentifiedDateCt>();
				
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("adjustedDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<IdentifiedDateCt> AdjustedDates {get;} = new List<IdentifiedDateCt>();		
			
		//constructor
		public AdjustableDatesCt()
		{
		} 
	}
	#endregion
}
