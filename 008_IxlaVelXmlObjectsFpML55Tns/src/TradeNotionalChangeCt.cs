/*
 * Maps the reporting-namespace TradeNotionalChange element onto a class that extends
 * TradeChangeBaseCt and adds notional-change fields through mapping attributes. The optional
 * single numeric counts are nullable properties. The repeatable money amounts and per-leg size
 * changes are get-only lists that start empty. The class has no logic of its own.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// When this component appears in the context of the &lt;code&gt;tradeIdentifyingItems&lt;/code&gt; component type, the &lt;code&gt;changeInNotionalAmount&lt;/code&gt; and &lt;code&gt;outstandingNotionalAmount&lt;/code&gt; optionally identify the notional change and the result notional for an overall notional change or a change in leg sizes.
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeNotionalChange", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeNotionalChangeCt : TradeChangeBaseCt
    {
        /// <summary>
        /// Nullable BigDecimal, so this optional element (MinOccurs 0) can be left unset; the
        /// attribute maps the decimal through a string value type.
        /// </summary>
        [LxElementValue("changeInNumberOfOptions", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? ChangeInNumberOfOptions
        {
            get;
            set;
        }

        [LxElementValue("outstandingNumberOfOptions", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? OutstandingNumberOfOptions
        {
            get;
            set;
        }

        [LxElementValue("changeInNumberOfUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? ChangeInNumberOfUnits
        {
            get;
            set;
        }

        [LxElementValue("outstandingNumberOfUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? OutstandingNumberOfUnits
        {
            get;
            set;
        }

        /// <summary>
        /// The list is created empty at construction and has no setter, so it is never null;
        /// callers fill it with Add instead of assigning a new list. MaxOccurs is int.MaxValue, so
        /// there is no practical limit on repetitions.
        /// </summary>
        [LxElementCt("changeInNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<NonNegativeMoneyCt> ChangeInNotionalAmounts
        {
            get;
        } = new List<NonNegativeMoneyCt>();

        [LxElementCt("outstandingNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<NonNegativeMoneyCt> OutstandingNotionalAmounts
        {
            get;
        } = new List<NonNegativeMoneyCt>();

        /// <summary>
        /// Each entry is a TradeLegSizeChangeCt, which holds a per-leg notional and option/unit
        /// change beside the overall values above.
        /// </summary>
        [LxElementCt("sizeChange", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<TradeLegSizeChangeCt> SizeChanges
        {
            get;
        } = new List<TradeLegSizeChangeCt>();
    }
}
