/*
 * Holds an account name as element text of up to 255 characters, with an optional scheme URI
 * attribute.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("AccountName", "http://www.fpml.org/FpML-5/reporting")]
    public class AccountNameCt
    {
        [LxValue (LxValueType.Value, XsdType.normalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        /// <summary>
        /// Stays null unless set, because it has no initializer.
        /// </summary>
        [LxAttribute("accountNameScheme", "", LxValueType.Value, XsdType.anyURI)]
        public string AccountNameScheme { get; set; }

    }
}
