namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Collections.Generic;
    using System.Linq;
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
    /// The message sent as a request to cancel a previously submit list of
    /// payments arising from a trade.
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("CancelTradeCashflows", "http://www.fpml.org/FpML-5/reporting")]
    public class CancelTradeCashflowsCt : IxlaVel.XmlObjects.FpML55.Tns.NotificationMessageCt
    {
        /// <summary>
        /// Property object for the tradeCashflowsId element.
        /// </summary>
        [LxElementCtAttribute("tradeCashflowsId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.TradeCashflowsIdCt TradeCashflowsId { get; set; } = null;

        /// <summary>
        /// Property object for the tradeIdentifyingItems element.
        /// </summary>
        [LxElementCtAttribute("tradeIdentifyingItems", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.TradeIdentifyingItemsCt TradeIdentifyingItems { get; set; } = null;

        /// <summary>
        /// Property object for the adjustedPaymentDate element.
        /// </summary>
        [LxElementValueAttribute("adjustedPaymentDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, IxlaVel.XmlObjects.Attribution.XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? AdjustedPaymentDate { get; set; } = null;

        /// <summary>
        /// Property object for the matchId element.
        /// </summary>
        [LxElementCtAttribute("matchId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.MatchIdCt MatchId { get; set; } = null;

        /// <summary>
        /// Property object for the payment array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("payment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.PaymentMatchingCt> Payments { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.PaymentMatchingCt>();

        /// <summary>
        /// Property object for the party array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.PartyCt> Parties { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.PartyCt>();

        /// <summary>
        /// Property object for the account array.
        /// </summary>
        /// <remarks>
        /// Use this list to add / remove items of the array, and to alter
        /// the number of items in the array.
        /// </remarks>
        [LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<IxlaVel.XmlObjects.FpML55.Tns.AccountCt> Accounts { get; } = new List<IxlaVel.XmlObjects.FpML55.Tns.AccountCt>();

    }    // End of class CancelTradeCashflowsCt.
} // End of namespace
