/*
 * Extends NotificationMessageCt with the elements of a position report, each bound by an attribute
 * to its XML element name, namespace and occurrence limits. Six members hold at most one element
 * each. The three lists hold any number of positions, parties and accounts; they are created empty
 * with the report and have no setter, so a report built in code starts with none of each and is
 * filled by adding.
 */
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("PositionReport", "http://www.fpml.org/FpML-5/reporting")]
	public class PositionReportCt : NotificationMessageCt {
		[LxElementCtAttribute("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IdentifiedDateCt AsOfDate { get; set; }

		[LxElementValueAttribute("dataSetName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)43, MinOccurs = 0, MaxOccurs = 1)]
		public string DataSetName { get; set; }

		[LxElementCtAttribute("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportContentsCt ReportContents { get; set; }

		[LxElementCtAttribute("quotationCharacteristics", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public QuotationCharacteristicsCt QuotationCharacteristics { get; set; }

		/// <summary>
		/// Nullable bool gives three states: true, false and unset, the last matching the element's
		/// MinOccurs of 0.
		/// </summary>
		[LxElementValueAttribute("submissionsComplete", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, (XsdType)5, MinOccurs = 0, MaxOccurs = 1)]
		public System.Nullable<bool> SubmissionsComplete { get; set; }

		[LxElementCtAttribute("position", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<ReportedPositionCt> Positions { get; } = new List<ReportedPositionCt>();

		[LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();

	}

}
