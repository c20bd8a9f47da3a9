/*
 * Maps the TradeAmendmentContent complex type of the reporting namespace onto a plain object. It
 * adds a trade, agreement and effective dates, an execution time and payments to the members
 * inherited from AbstractEventCt.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeAmendmentContent", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeAmendmentContentCt : AbstractEventCt
	{
		[LxElementCt("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeCt Trade {get;set;}


		[LxElementValue("agreementDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? AgreementDate {get;set;}


		[LxElementCt("executionDateTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExecutionDateTimeCt ExecutionDateTime {get;set;}


		[LxElementValue("effectiveDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? EffectiveDate {get;set;}


		/// <summary>
		/// The repeating payment element is a get-only list created empty, so callers add items
		/// rather than assign a list, and it is not null on a new instance.
		/// </summary>
		[LxElementCt("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PaymentCt> Payments { get; } = new List<PaymentCt>();
	}
}
