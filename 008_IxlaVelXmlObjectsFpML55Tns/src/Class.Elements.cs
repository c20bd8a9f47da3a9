#pragma warning disable CS0108

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleElementDefinition("verificationStatusAcknowledgement", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
	public class VerificationStatusAcknowledgementElm : AcknowledgementCt
	{
		public VerificationStatusAcknowledgementElm() : base()
		{

		}
	}

	/// <summary>
	/// The exception element adds nothing to ExceptionCt, so any change to its content has to be
	/// made in the base type.
	/// </summary>
	[LxSimpleElementDefinition("verificationStatusException", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
	public class VerificationStatusExceptionElm : ExceptionCt
	{
		public VerificationStatusExceptionElm() : base()
		{

		}
	}

	[LxSimpleElementDefinition("verificationStatusNotification", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
	public class VerificationStatusNotificationElm : VerificationStatusNotificationCt
	{
		public VerificationStatusNotificationElm() : base()
		{

		}
	}

	[LxSimpleElementDefinition("volatilityMatrixValuation", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
	public class VolatilityMatrixValuationElm : VolatilityMatrixCt
	{
		public VolatilityMatrixValuationElm() : base()
		{

		}
	}

	[LxSimpleElementDefinition("volatilityRepresentation", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
	public class VolatilityRepresentationElm : VolatilityRepresentationCt
	{
		public VolatilityRepresentationElm() : base()
		{

		}
	}

	/// <summary>
	/// yieldCurve and yieldCurveValuation derive from different bases, YieldCurveCt and
	/// YieldCurveValuationCt, so the two elements carry different content.
	/// </summary>
	[LxSimpleElementDefinition("yieldCurve", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
	public class YieldCurveElm : YieldCurveCt
	{
		public YieldCurveElm() : base()
		{

		}
	}

	[LxSimpleElementDefinition("yieldCurveValuation", "http://www.fpml.org/FpML-5/reporting", ElementScopeType.Global)]
	public class YieldCurveValuationElm : YieldCurveValuationCt
	{
		public YieldCurveValuationElm() : base()
		{

		}
	}

}
