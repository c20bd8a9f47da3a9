using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining who a party is acting on behalf of and what account should be used by the other party.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OnBehalfOf", "http://www.fpml.org/FpML-5/reporting")]
	public class OnBehalfOfCt {
              
                /// <summary>
                /// The onBehalfOf party.
                /// </summary>
                [LxElementCt("partyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
                public PartyReferenceCt PartyReference {
                    // Null omits partyReference altogether, since the schema allows zero
                    // occurrences.
                    get;
                    set;
                }
                
                /// <summary>
                /// An account administered by the counterparty to be used for a specific transaction.
                /// </summary>
                [LxElementCt("accountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
                public List<AccountReferenceCt> AccountReferences {
                    // Get-only and created up front, so callers add to the list rather than
                    // replace it; an empty list writes no accountReference elements.
                    get;
                } = new List<AccountReferenceCt>();
	}
}
