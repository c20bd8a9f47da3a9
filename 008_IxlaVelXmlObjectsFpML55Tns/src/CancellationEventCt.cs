namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime.Impl.Utils;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Runtime.Bind;
    using IxlaVel.XmlObjects.Attribution;
    using IxlaVel.XmlObjects.Runtime.Serialization.Impl;
    using IxlaVel.XmlObjects.Runtime.Validation.Impl;
    using IxlaVel.XmlObjects.Runtime.Transform.Impl;

    /// <summary>
    /// All cancelable trades will have a CancellationEvent. For
    /// cancelable swaps there will be an exerciseDate, an
    /// adjustedExerciseDate, an exerciseTime, a tradeDate, a calculationAgent,
    /// a buyerPartyReference and a sellerPartyReference. Note that the
    /// expirationDate in the Option Product is the date on which an option
    /// expires unless exercised. The date the option is exercised is stored in
    /// the exerciseDate element of the exerciseNtice.
    /// For CancellableSwaps, the notional to be used in any
    /// subsequent calculation is calculationAmount. This should be the amount
    /// in the specified currency of the swap calculated as at the
    /// exerciseDateAdjustment
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CancellationEvent", "http://www.fpml.org/FpML-5/reporting")]
    public class CancellationEventCt
    {
        /// <summary>
        /// Property object for the id attribute.
        /// </summary>
        [LxAttributeAttribute("id", "", LxValueType.Simple, XsdType.Id)]
        public System.String Id { get; set; } = null;

        /// <summary>
        /// Property object for the adjustedExerciseDate element.
        /// </summary>
        [LxElementValueAttribute("adjustedExerciseDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedExerciseDate { get; set; } = null;

        /// <summary>
        /// Property object for the adjustedEarlyTerminationDate element.
        /// </summary>
        [LxElementValueAttribute("adjustedEarlyTerminationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedEarlyTerminationDate { get; set; } = null;

    }    // End of class CancellationEventCt.
} // End of namespace
