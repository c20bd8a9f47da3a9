/*
 * Represents an AdjustableDate with an optional identifier attribute, an unadjusted date,
 * business-day adjustments and an already-adjusted date. These are separate properties with no
 * code linking them, so callers must keep the adjusted and unadjusted dates consistent.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableDateCt

	[LxSimpleComplexTypeDefinition("AdjustableDate", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableDateCt
	{
		/// <summary>
		/// Typed as an XSD ID, so its value must be unique within the XML document.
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
			get;
			set;
		}
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("dateAdjustments", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public BusinessDayAdjustmentsCt DateAdjustments
		{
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
		public AdjustableDateCt()
		{
		} 
	}
	#endregion
}
