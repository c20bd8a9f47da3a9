using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableDate2

	/// <summary>
	/// This type defines an adjustable absolute date, i.e. the date is explicitly known                 and may be an adjustable business day. The unadjusted date cannot however be                 specified as relative to any event. 
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustableDate2", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableDate2Ct
	{
		/// <summary>
		/// XML ID attribute. When set, it must be unique within the document so that other elements
		/// can reference this date.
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
		[LxElementCt("unadjustedDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public IdentifiedDateCt UnadjustedDate
		{
			// The date as first stated, before any business-day adjustment.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("dateAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public BusinessDayAdjustmentsCt DateAdjustments
		{
			// Inline adjustment rules. DateAdjustmentsReference offers the alternative of pointing
			// to rules defined elsewhere; both are optional, and this class does not stop both
			// being set.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("dateAdjustmentsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public BusinessDayAdjustmentsReferenceCt DateAdjustmentsReference
		{
			// Refers to adjustment rules declared elsewhere instead of repeating them here.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("adjustedDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public IdentifiedDateCt AdjustedDate
		{
			// The result after adjustment. It is optional, so a reader must not assume it is
			// filled in.
			get;
			set;
		}
			
		//constructor
		public AdjustableDate2Ct()
		{
		} 
	}
	#endregion
}
