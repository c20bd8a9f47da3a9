/*
 * Holds the content of a RequestEventStatus message from the FpML reporting namespace as a plain
 * object. The attribute on each property tells the Lx XML mapping which element it binds to and
 * how often that element may occur. Single optional elements are nullable properties, and
 * repeating ones are get-only lists that are created empty.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>A request that the recipient reply with a listing of event statuses for collateral processing events</summary> 
	[LxSimpleComplexTypeDefinition("RequestEventStatus", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequestEventStatusCt: NonCorrectableRequestMessageCt {

		[LxElementCt("businessProcess", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public BusinessProcessCt? BusinessProcess { get; set; }

		[LxElementCt("eventIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public EventIdentifierCt? EventIdentifier { get; set; }

		[LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<PartyCt> Parties { get; } = new List<PartyCt>();

		[LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<AccountCt> Accounts { get; } = new List<AccountCt>();
	}
} 
