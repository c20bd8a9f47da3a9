/*
 * Holds a reason code as element text with an optional unqualified scheme attribute that declares
 * a default coding-scheme address.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositionUpdateReasonCode", "http://www.fpml.org/FpML-5/reporting")]
	public class PositionUpdateReasonCodeCt : object {
		[LxAttributeAttribute("positionUpdateReasonCodeScheme", "", LxValueType.Simple, (XsdType)3, Default="http://www.fpml.org/coding-scheme/position-update-reason-code")]
		public string PositionUpdateReasonCodeScheme { get; set; }

		/// <summary>
		/// Starts as an empty string rather than null; the attribute caps the text at 255
		/// characters.
		/// </summary>
		[LxValueAttribute(LxValueType.Simple, (XsdType)38, MaxLength="255")]
		public string Value { get; set; } = "";

	}

}
