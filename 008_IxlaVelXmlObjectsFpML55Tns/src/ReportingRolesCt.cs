/*
 * Groups five optional references: a base party and base account, plus the parties that provide
 * activity, positions and valuations; every member is nullable and none repeat.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>
	/// Specifies roles of key parties in the trade, namely the reporting firm and any indirect submitters.
	/// </summary>
	[LxSimpleComplexTypeDefinitionAttribute("ReportingRoles","http://www.fpml.org/FpML-5/reporting")]
	public class ReportingRolesCt {
		/// <summary>
		/// These hold references to parties and accounts, not PartyCt or AccountCt records
		/// themselves.
		/// </summary>
		[LxElementCtAttribute("baseParty","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt? BaseParty {get;set;}
		[LxElementCtAttribute("baseAccount","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AccountReferenceCt? BaseAccount {get;set;}
		/// <summary>
		/// The three provider roles share PartyReferenceCt, so only the element name tells them
		/// apart.
		/// </summary>
		[LxElementCtAttribute("activityProvider","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt? ActivityProvider {get;set;}
		[LxElementCtAttribute("positionProvider","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt? PositionProvider {get;set;}
		[LxElementCtAttribute("valuationProvider","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt? ValuationProvider {get;set;}
	}
}
