using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Limits on multiple exercise, applied equally to every exercise date.
	/// IntegralMultipleExercise uses MinExclusive 0, so it must be strictly positive, while the
	/// minimum and maximum counts use MinInclusive 0 and allow zero. Nothing here checks that the
	/// minimum does not exceed the maximum.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityMultipleExercise", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = false)]
	public class EquityMultipleExerciseCt {
		// Property IntegralMultipleExercise is element indicates that there is a limitation on the maximum number of option exercised, so that each exercise must be an integral multiple of this maximum number.
		[LxElementValueAttribute(@"integralMultipleExercise", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinExclusive="0")]
		public Nullable<BigDecimal> IntegralMultipleExercise { get; set; }

		// Property MinimumNumberOfOptions is element groups the minimum number of options for each exercise when 'MultipleExercise' applies. The same minimum applies for all exercise dates.
		[LxElementValueAttribute(@"minimumNumberOfOptions", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
		public Nullable<BigDecimal> MinimumNumberOfOptions { get; set; }

		// Property MaximumNumberOfOptions is element groups the maximum number of options for each exercise when 'MultipleExercise' applies. The same maximum applies for all exercise dates.
		[LxElementValueAttribute(@"maximumNumberOfOptions", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1, MinInclusive="0")]
		public Nullable<BigDecimal> MaximumNumberOfOptions { get; set; }

	}  // end of 'EquityMultipleExerciseCt' complex type.
}  // end of namespace
