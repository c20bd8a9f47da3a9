/*
 * Carries one update to a position: an optional timestamp, a required update type, an optional
 * reason and a required position.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositionUpdate", "http://www.fpml.org/FpML-5/reporting")]
	public class PositionUpdateCt : object {
		[LxElementValueAttribute("timestamp", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)8, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<LxDateTime> Timestamp { get; set; }

		/// <summary>
		/// MinOccurs 1 with a non-nullable enum means Type always holds some value; until it is
		/// set, that value is the enum's default.
		/// </summary>
		[LxElementValueAttribute("type", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, (XsdType)51, MinOccurs = 1, MaxOccurs = 1)]
		public UpdateTypeEnumEnum Type { get; set; }

		[LxElementCtAttribute("reason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositionUpdateReasonCt Reason { get; set; }

		/// <summary>
		/// Created with a fresh PositionCt so the required element is present from construction,
		/// though the setter still accepts null.
		/// </summary>
		[LxElementCtAttribute("position", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 1, MaxOccurs = 1)]
		public PositionCt Position { get; set; } = new PositionCt();

	}

}
