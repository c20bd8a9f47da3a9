/*
 * Models an FpML reporting account with an optional name, type and two party references, any
 * number of account ids, and a required id attribute that reference types can target.
 */
using System.Collections.Generic;

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("Account", "http://www.fpml.org/FpML-5/reporting")]
    public class AccountCt
    {
        [LxElementCt("accountName", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountNameCt AccountName { get; set; }

        [LxElementCt("accountType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountTypeCt AccountType { get; set; }

        [LxElementCt("accountBeneficiary", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt AccountBeneficiary { get; set; }

        [LxElementCt("servicingParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt ServicingParty { get; set; }

        /// <summary>
        /// The list is created empty and has no setter, so callers add to it rather than replace
        /// it. A MaxOccurs of int.MaxValue stands for an unbounded element.
        /// </summary>
        [LxElementCt("accountId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<AccountIdCt> AccountIds { get; } = new List<AccountIdCt>();

        /// <summary>
        /// The empty namespace makes id an unqualified attribute. The initializer keeps it
        /// non-null, but an empty string is not a valid XSD ID, so a real value has to be set.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.ID, Required = true)]
        public string Id { get; set; } = "";

    }
}
