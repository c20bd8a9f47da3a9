/*
 * Wraps an account identifier as element text plus an optional scheme URI attribute.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("AccountId", "http://www.fpml.org/FpML-5/reporting")]
    public class AccountIdCt
    {
        /// <summary>
        /// The text is capped at 255 characters and starts as an empty string, never null.
        /// </summary>
        [LxValue (LxValueType.Value, XsdType.normalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        [LxAttribute("accountIdScheme", "", LxValueType.Value, XsdType.anyURI)]
        public string AccountIdScheme { get; set; }

    }
}
