/*
 * Extends StepBaseCt with an optional step value whose lower bound of 0 is exclusive, so a step of
 * 0 is out of range while 0.25 fits.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositiveStep", "http://www.fpml.org/FpML-5/reporting")]
	public class PositiveStepCt : StepBaseCt {
		[LxElementValueAttribute("stepValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)11, MinOccurs = 0, MaxOccurs = 1, MinExclusive="0")]
		public System.Nullable<BigDecimal> StepValue { get; set; }

	}

}
