/*
 * Models the RequestPortfolio message of the FpML reporting namespace. Unlike the neighbouring
 * request types, it extends RequestMessageCt directly instead of a correctable or non-correctable
 * variant. It adds an optional as-of date, portfolio name and requested positions, plus repeating
 * party and account lists.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {


	/// <summary>Request that the recipient reports their portfolio</summary> 
	[LxSimpleComplexTypeDefinition("RequestPortfolio", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestPortfolioCt: RequestMessageCt {

		[LxElementCt("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public IdentifiedDateCt? AsOfDate { get; set; }

		/// <summary>
		/// Held as a String but mapped as xs:token, a whitespace-normalized string type.
		/// </summary>
		[LxElementValue("portfolioName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Token, MinOccurs = 0, MaxOccurs = 1)] 

		public String? PortfolioName { get; set; }

		[LxElementCt("requestedPositions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public RequestedPositionsCt? RequestedPositions { get; set; }

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
} 
