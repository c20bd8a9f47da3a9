/*
 * Narrows the payment it extends to one whose optional amount is a PositiveMoneyCt, so the
 * declared amount must lie above zero.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositivePayment", "http://www.fpml.org/FpML-5/reporting")]
	public class PositivePaymentCt : PaymentBaseExtendedCt {
		[LxElementCtAttribute("paymentAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositiveMoneyCt PaymentAmount { get; set; }

	}

}
