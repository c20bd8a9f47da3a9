using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>ReturnLegValuation element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("ReturnLegValuation", "http://www.fpml.org/FpML-5/reporting")]
	public class ReturnLegValuationCt
	{
		/// <summary>ReturnLegValuation element - initialPrice element (0 to 1)</summary>
		[LxElementCtAttribute("initialPrice", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReturnLegValuationPriceCt InitialPrice { get; set; }
		/// <summary>ReturnLegValuation element - notionalReset element (0 to 1)</summary>
		[LxElementValueAttribute("notionalReset", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? NotionalReset { get; set; }
		/// <summary>ReturnLegValuation element - valuationPriceInterim element (0 to 1)</summary>
		[LxElementCtAttribute("valuationPriceInterim", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReturnLegValuationPriceCt ValuationPriceInterim { get; set; }
		/// <summary>ReturnLegValuation element - valuationPriceFinal element (0 to 1)</summary>
		[LxElementCtAttribute("valuationPriceFinal", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReturnLegValuationPriceCt ValuationPriceFinal { get; set; }
		/// <summary>ReturnLegValuation element - paymentDates element (0 to 1)</summary>
		[LxElementCtAttribute("paymentDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReturnSwapPaymentDatesCt PaymentDates { get; set; }
		/// <summary>ReturnLegValuation element - exchangeTradedContractNearest element (0 to 1)</summary>
		[LxElementCtAttribute("exchangeTradedContractNearest", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExchangeTradedContractCt ExchangeTradedContractNearest { get; set; }
	}
}
