/*
 * Holds a schedule of values declared above zero: an optional id attribute, an optional initial
 * value and a list of PositiveStepCt steps that starts empty.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositiveSchedule", "http://www.fpml.org/FpML-5/reporting")]
	public class PositiveScheduleCt : object {
		[LxAttributeAttribute("id", "", LxValueType.Simple, (XsdType)24)]
		public string Id { get; set; }

		/// <summary>
		/// Zero is excluded, as it is for each step value: 0.5 fits, 0 does not.
		/// </summary>
		[LxElementValueAttribute("initialValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)11, MinOccurs = 0, MaxOccurs = 1, MinExclusive="0")]
		public System.Nullable<BigDecimal> InitialValue { get; set; }

		[LxElementCtAttribute("step", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PositiveStepCt> Steps { get; } = new List<PositiveStepCt>();

	}

}
