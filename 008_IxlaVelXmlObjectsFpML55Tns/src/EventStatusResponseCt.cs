/*
 * Extends the response message type with three repeated children: status items, parties and
 * accounts. Each list is created with the object and has no setter, so it is never null and
 * callers fill it by adding items.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
using IxlaVel.XmlObjects.FpML55.Ds;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("EventStatusResponse", "http://www.fpml.org/FpML-5/reporting")]
    public class EventStatusResponseCt : ResponseMessageCt
    {

        /// <summary>
        /// A MaxOccurs of Int32.MaxValue sets no practical upper bound, and MinOccurs 0 allows the
        /// list to stay empty.
        /// </summary>
        [LxElementCt("statusItem", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<EventStatusItemCt> StatusItems { get; } = new List<EventStatusItemCt>();


        [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<PartyCt> Parties { get; } = new List<PartyCt>();


        [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<AccountCt> Accounts { get; } = new List<AccountCt>();

    }
}
