/*
 * Maps the FpML CalculationAgent element, which names the agent through an optional party role
 * enum value and any number of party references.
 */
using System;
using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("CalculationAgent", "http://www.fpml.org/FpML-5/reporting")]
    public class CalculationAgentCt 
    {
        /// <summary>
        /// Nullable, so an omitted element reads as null rather than the enum's zero value.
        /// </summary>
        [LxElementValue("calculationAgentParty", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public CalculationAgentPartyEnumEnum? CalculationAgentParty { get; set; }

        /// <summary>
        /// Get-only and created empty, so it is never null; callers add references to this list
        /// rather than assigning a new one.
        /// </summary>
        [LxElementCt("calculationAgentPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public System.Collections.Generic.List<PartyReferenceCt> CalculationAgentPartyReferences { get; } =  new System.Collections.Generic.List<PartyReferenceCt>();
    }
}
