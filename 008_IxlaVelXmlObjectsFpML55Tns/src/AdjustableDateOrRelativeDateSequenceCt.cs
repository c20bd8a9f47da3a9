/*
 * Holds an optional adjustable date and an optional relative date sequence, plus an identifier
 * attribute. The class itself does not stop both, or neither, from being set.
 */
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AdjustableDateOrRelativeDateSequenceCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AdjustableDateOrRelativeDateSequence", "http://www.fpml.org/FpML-5/reporting")]
	public class AdjustableDateOrRelativeDateSequenceCt
	{
		/// <summary>
		/// Typed as an XSD ID attribute, not as an element.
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
			// The same AdjustableDateCt type that is also used on its own in this namespace.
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
			
		//constructor
		public AdjustableDateOrRelativeDateSequenceCt()
		{
		} 
	}
	#endregion
}
