/*
 * Describes why a position changed with an optional code and comment, plus optional slots for the
 * event or trade content behind the change. Each slot is mapped to its own element of the FpML-5
 * reporting namespace. The single members are reference types or strings that stay null until set.
 * Option expiries form the only repeating element and are held in a list created empty with the
 * object.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositionUpdateReason", "http://www.fpml.org/FpML-5/reporting")]
	public class PositionUpdateReasonCt : object {
		[LxElementCtAttribute("code", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PositionUpdateReasonCodeCt Code { get; set; }

		/// <summary>
		/// Plain string, so an unset comment is null rather than an empty value.
		/// </summary>
		[LxElementValueAttribute("comment", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)43, MinOccurs = 0, MaxOccurs = 1)]
		public string Comment { get; set; }

		[LxElementCtAttribute("originatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public OriginatingEventCt OriginatingEvent { get; set; }

		[LxElementCtAttribute("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeCt Trade { get; set; }

		[LxElementCtAttribute("amendment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeAmendmentContentCt Amendment { get; set; }

		/// <summary>
		/// Increase and Termination share the TradeNotionalChangeCt type; only the element name in
		/// each attribute, increase or termination, tells the two apart in XML.
		/// </summary>
		[LxElementCtAttribute("increase", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeNotionalChangeCt Increase { get; set; }

		[LxElementCtAttribute("terminatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TerminatingEventCt TerminatingEvent { get; set; }

		[LxElementCtAttribute("termination", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeNotionalChangeCt Termination { get; set; }

		[LxElementCtAttribute("novation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeNovationContentCt Novation { get; set; }

		[LxElementCtAttribute("change", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TradeChangeContentCt Change { get; set; }

		[LxElementCtAttribute("optionExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public OptionExerciseCt OptionExercise { get; set; }

		[LxElementCtAttribute("deClear", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DeClearCt DeClear { get; set; }

		[LxElementCtAttribute("withdrawal", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public WithdrawalCt Withdrawal { get; set; }

		[LxElementCtAttribute("additionalEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AdditionalEventCt AdditionalEvent { get; set; }

		/// <summary>
		/// MaxOccurs of int.MaxValue serves as the unbounded limit; the list has no setter, so it
		/// is never replaced and callers add expiries to it.
		/// </summary>
		[LxElementCtAttribute("optionExpiry", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<OptionExpiryCt> OptionExpiries { get; } = new List<OptionExpiryCt>();

	}

}
