using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>ReturnLeg element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("ReturnLeg", "http://www.fpml.org/FpML-5/reporting")]
	public class ReturnLegCt : ReturnSwapLegUnderlyerCt
	{
		/// <summary>ReturnLeg element - rateOfReturn element (0 to 1)</summary>
		[LxElementCtAttribute("rateOfReturn", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReturnLegValuationCt RateOfReturn { get; set; }
		/// <summary>ReturnLeg element - notional element (0 to 1)</summary>
		[LxElementCtAttribute("notional", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReturnSwapNotionalCt Notional { get; set; }
		/// <summary>ReturnLeg element - amount element (0 to 1)</summary>
		[LxElementCtAttribute("amount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReturnSwapAmountCt Amount { get; set; }
		/// <summary>ReturnLeg element - return element (0 to 1)</summary>
		[LxElementCtAttribute("return", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public Return_Ct Return_ { get; set; }
		/// <summary>ReturnLeg element - notionalAdjustments element (0 to 1)</summary>
		[LxElementValueAttribute("notionalAdjustments", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdEnum, MinOccurs = 0, MaxOccurs = 1)]
		public NotionalAdjustmentEnumEnum? NotionalAdjustments { get; set; }
		/// <summary>ReturnLeg element - fxFeature element (0 to 1)</summary>
		[LxElementCtAttribute("fxFeature", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public FxFeatureCt FxFeature { get; set; }
		/// <summary>ReturnLeg element - averagingDates element (0 to 1)</summary>
		[LxElementCtAttribute("averagingDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AveragingPeriodCt AveragingDates { get; set; }
	}
}
