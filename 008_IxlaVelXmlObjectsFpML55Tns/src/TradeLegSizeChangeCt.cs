using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// This component is referenced in the &lt;code&gt;tradeSizeChange&lt;/code&gt; component and provides the &lt;code&gt;notionalSizeChange&lt;/code&gt; for the referenced leg(s) or underlying asset(s) of a trade.
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeLegSizeChange", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeLegSizeChangeCt
    {
        /// <summary>
        /// The references point to either the leg or underlying asset related components defined in the FpML &lt;trade&gt; component.
        /// </summary>
        [LxElementCt("notionalReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NotionalReferenceCt NotionalReference
        {
            // Points at the leg whose notional changes; the notional pair, options pair and units
            // pair are separate optional groups that a caller fills as needed.
            get;
            set;
        }

        /// <summary>
        /// When this component is encapsulated within the &lt;code&gt;changeInNotionalAmount&lt;/code&gt; element, it provides the amount of change that has occurred for a particular &lt;code&gt;legSizeChange&lt;/code&gt; component.
        /// </summary>
        [LxElementCt("changeInNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NonNegativeMoneyCt ChangeInNotionalAmount
        {
            get;
            set;
        }

        /// <summary>
        /// NonNegativeMoneyCt: the outstanding amount is expressed as a non-negative figure.
        /// </summary>
        [LxElementCt("outstandingNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NonNegativeMoneyCt OutstandingNotionalAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Reference to the option quantity being resized, used with the two option counts below.
        /// </summary>
        [LxElementCt("numberOfOptionsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NumberOfOptionsReferenceCt NumberOfOptionsReference
        {
            get;
            set;
        }

        /// <summary>
        /// xsd:decimal held as BigDecimal and nullable, so a missing element reads as null rather
        /// than zero.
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

        /// <summary>
        /// Units group, parallel to the options group; typically only one group is filled per leg.
        /// </summary>
        [LxElementCt("numberOfUnitsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NumberOfUnitsReferenceCt NumberOfUnitsReference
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
    }
}
