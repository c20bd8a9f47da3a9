using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableOrRelativeDateCt

	/// <summary>
	/// This type defines an adjustable OR relative absolute date, i.e. the date is explicitly                 known and may be an adjustable business day, or it is relative to an anchor                 date element or event. 
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustableOrRelativeDate", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableOrRelativeDateCt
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
		[LxElementCt("adjustableDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableDateCt AdjustableDate
		{
			// AdjustableDate and RelativeDate are alternatives. Both are optional, and this class
			// does not enforce that exactly one is set.
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("relativeDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RelativeDateOffsetCt RelativeDate
		{
			// A single offset from another date. Null omits the relativeDate element.
			get;
			set;
		}
			
		//constructor
		public AdjustableOrRelativeDateCt()
		{
		} 
	}
	#endregion
}
