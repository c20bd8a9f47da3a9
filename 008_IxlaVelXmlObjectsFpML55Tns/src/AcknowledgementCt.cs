/*
 * Extends ResponseMessageCt with an optional originalMessage wrapper and repeatable party and
 * account lists.
 */
using System.Collections.Generic;

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("Acknowledgement", "http://www.fpml.org/FpML-5/reporting")]
    public class AcknowledgementCt : ResponseMessageCt
    {
        [LxElementCt("originalMessage", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public UnprocessedElementWrapperCt OriginalMessage { get; set; }

        /// <summary>
        /// Both lists start empty and have no setter. Each added entry stands for one element.
        /// </summary>
        [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<PartyCt> Parties { get; } = new List<PartyCt>();

        [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<AccountCt> Accounts { get; } = new List<AccountCt>();

    }
}
