using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>ResetReport element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("ResetReport", "http://www.fpml.org/FpML-5/reporting")]
	public class ResetReportCt : NotificationMessageCt
	{
		/// <summary>ResetReport element - asOfDate element (0 to 1)</summary>
		[LxElementCtAttribute("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public IdentifiedDateCt AsOfDate { get; set; }
		/// <summary>ResetReport element - dataSetName element (0 to 1)</summary>
		[LxElementValueAttribute("dataSetName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdnormalizedString, MinOccurs = 0, MaxOccurs = 1)]
		public string DataSetName { get; set; }
		/// <summary>ResetReport element - reportContents element (0 to 1)</summary>
		[LxElementCtAttribute("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportContentsCt ReportContents { get; set; }
		/// <summary>ResetReport element - index element (0 to 1)</summary>
		[LxElementCtAttribute("index", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ForecastRateIndexCt Index { get; set; }
		/// <summary>ResetReport element - indexSource element (0 to 1)</summary>
		[LxElementCtAttribute("indexSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RateSourcePageCt IndexSource { get; set; }
		/// <summary>ResetReport element - rateObservation element (0 to 1)</summary>
		[LxElementCtAttribute("rateObservation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public RateObservationCt RateObservation { get; set; }
		/// <summary>ResetReport element - affectedPositions element (0 to 1)</summary>
		[LxElementCtAttribute("affectedPositions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AffectedPositionsCt AffectedPositions { get; set; }
		/// <summary>ResetReport element - party (repeating) elements (0 to 2147483647)</summary>
		[LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<PartyCt> Parties { get; } = new List<PartyCt>();
		/// <summary>ResetReport element - account (repeating) elements (0 to 2147483647)</summary>
		[LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
}
