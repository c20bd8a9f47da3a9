using System;

using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

using IxlaVel.XmlObjects.FpML55;
using IxlaVel.XmlObjects.FpML55.Ns;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Concrete European exercise terms, derived from ExerciseCt. All four elements are optional.
	/// The time type and the explicit expiration time apply only where expiry differs from the
	/// normal valuation time, so leaving both null keeps that default. A null
	/// EquityExpirationTimeType omits the element, while an enum default would not.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute(@"EquityEuropeanExercise", @"http://www.fpml.org/FpML-5/reporting", IsAbstract = false)]
	public class EquityEuropeanExerciseCt : ExerciseCt {
		// Property ExpirationDate is element groups the final date when the option may be exercised.
		[LxElementCtAttribute(@"expirationDate", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AdjustableOrRelativeDateCt ExpirationDate { get; set; }

		// Property EquityExpirationTimeType is element groups the type associated with the expiration time when the option may be exercised, if different from the normal valuation time.
		[LxElementValueAttribute(@"equityExpirationTimeType", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
		public Nullable<TimeTypeEnumEnum> EquityExpirationTimeType { get; set; }

		// Property EquityExpirationTime is element groups the time when the option may be exercised, if different from the normal valuation time.
		[LxElementCtAttribute(@"equityExpirationTime", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public BusinessCenterTimeCt EquityExpirationTime { get; set; }

		// Property ExpirationTimeDetermination is element groups the method if any for determining the expiration time, if different from the normal valuation time.
		[LxElementCtAttribute(@"expirationTimeDetermination", @"http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public DeterminationMethodCt ExpirationTimeDetermination { get; set; }

	}  // end of 'EquityEuropeanExerciseCt' complex type.
}  // end of namespace
