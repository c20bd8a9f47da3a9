/*
 * Holds an account type code as element text, with a scheme URI attribute.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("AccountType", "http://www.fpml.org/FpML-5/reporting")]
    public class AccountTypeCt
    {
        [LxValue (LxValueType.Value, XsdType.normalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";

        /// <summary>
        /// The property has no initializer, so it stays null in code. The schema default scheme is
        /// only recorded on the attribute.
        /// </summary>
        [LxAttribute("accountTypeScheme", "", LxValueType.Value, XsdType.anyURI, Default="http://www.fpml.org/coding-scheme/account-type")]
        public string AccountTypeScheme { get; set; }

    }
}
