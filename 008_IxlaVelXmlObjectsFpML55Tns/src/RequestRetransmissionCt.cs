/*
 * Models the RequestRetransmission message in the FpML reporting namespace, a
 * NonCorrectableRequestMessageCt that names what to resend through an optional portfolio reference
 * and report identification, with repeating party and account lists.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>Request the retransmission of a TCR report</summary> 
	[LxSimpleComplexTypeDefinition("RequestRetransmission", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestRetransmissionCt: NonCorrectableRequestMessageCt {

		/// <summary>
		/// The property is named PortfolioReference but holds a PortfolioConstituentReferenceCt;
		/// the XML element name comes from the attribute.
		/// </summary>
		[LxElementCt("portfolioReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public PortfolioConstituentReferenceCt? PortfolioReference { get; set; }

		[LxElementCt("reportIdentification", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public ReportSectionIdentificationCt? ReportIdentification { get; set; }

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
} 
