/*
 * Identifies a position by an optional id and an optional version, both mapped as single elements
 * of the FpML-5 reporting namespace; the version is a nullable BigInteger so it can stay unset.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositionReference", "http://www.fpml.org/FpML-5/reporting")]
	public class PositionReferenceCt : object {
		[LxElementCtAttribute("positionId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositionIdCt PositionId { get; set; }

		[LxElementValueAttribute("version", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)39, MinOccurs = 0, MaxOccurs = 1)]
		public BigInteger? Version { get; set; }

	}

}
