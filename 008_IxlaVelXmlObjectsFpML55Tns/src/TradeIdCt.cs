using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// The tradeId communicates identifiers, with different scopes, associated with a trade (these are often unique within the given id scheme and scope).&#13;&#13;When provided, the tradeId types 'ClearanceSystemGlobal' and 'CCPGlobal' must be unique within the ClearanceSystem and CCP schemes respectively.
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeId", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeIdCt
    {
        /// <summary>
        /// Written as an unqualified attribute, hence the empty namespace; the schema type is
        /// anyURI but it is held as a string.
        /// </summary>
        [LxAttribute("tradeIdScheme", "", LxValueType.@string, XsdType.anyURI)]
        public string TradeIdScheme
        {
            get;
            set;
        }

        /// <summary>
        /// Typed xsd:ID, so the value must be unique across the whole document for references to
        /// resolve.
        /// </summary>
        [LxAttribute("id", "", LxValueType.@string, XsdType.ID)]
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Element text content, a token of at most 255 characters; it defaults to an empty string
        /// rather than null so the text node always has a value.
        /// </summary>
        [LxValue(LxValueType.@string, XsdType.token, MaxLength = "255")]
        public string Value
        {
            get;
            set;
        } = "";
    }
}
