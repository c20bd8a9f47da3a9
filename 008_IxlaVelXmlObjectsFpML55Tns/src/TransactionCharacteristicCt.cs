/*
 * Holds a transaction characteristic code as text of at most 255 characters, with a scheme URI
 * attribute. The attribute declares a default scheme, while the property itself starts null.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("TransactionCharacteristic", "http://www.fpml.org/FpML-5/reporting")]
    public class TransactionCharacteristicCt
    {
        [LxAttribute("transactionCharacteristicScheme", "", LxValueType.Value, XsdType.AnyUri, Default = "http://www.fpml.org/coding-scheme/transaction-characteristic")]
        public string TransactionCharacteristicScheme { get; set; }

        [LxValue(LxValueType.Value, XsdType.NormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
