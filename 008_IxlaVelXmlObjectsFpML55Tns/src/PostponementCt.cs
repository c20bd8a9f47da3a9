/*
 * Extends FxDisruptionFallbackCt with an optional maximum number of days, held as a nullable
 * BigInteger so it can stay unset and has no fixed upper bound.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("Postponement", "http://www.fpml.org/FpML-5/reporting")]
	public class PostponementCt : FxDisruptionFallbackCt {
		[LxElementValueAttribute("maximumNumberOfDays", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)39, MinOccurs = 0, MaxOccurs = 1)]
		public BigInteger? MaximumNumberOfDays { get; set; }

	}

}
