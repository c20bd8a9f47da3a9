/*
 * Models the RequestPositionReport message of the FpML reporting namespace on top of
 * CorrectableRequestMessageCt. It has an optional as-of date, data set name, requested positions
 * and report contents, and repeating party and account lists. Each property's attribute fixes its
 * element name and occurrence bounds.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {


	/// <summary>Request position information as of a point in time</summary> 
	[LxSimpleComplexTypeDefinition("RequestPositionReport", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestPositionReportCt: CorrectableRequestMessageCt {

		[LxElementCt("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public IdentifiedDateCt? AsOfDate { get; set; }

		/// <summary>
		/// Mapped as xs:token text and stored as a String, unlike the complex-typed elements around
		/// it.
		/// </summary>
		[LxElementValue("dataSetName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Token, MinOccurs = 0, MaxOccurs = 1)] 

		public String? DataSetName { get; set; }

		[LxElementCt("requestedPositions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public RequestedPositionsCt? RequestedPositions { get; set; }

		/// <summary>
		/// This is the same ReportContentsCt element that RequestValuationReportCt carries.
		/// </summary>
		[LxElementCt("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public ReportContentsCt? ReportContents { get; set; }

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
} 
