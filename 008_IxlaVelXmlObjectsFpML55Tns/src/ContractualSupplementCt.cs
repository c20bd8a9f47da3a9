using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Provides a classification of the Contractual Supplement used to document a trade.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ContractualSupplement", "http://www.fpml.org/FpML-5/reporting")]
    public class ContractualSupplementCt
    {
        /// <summary>
        /// A scheme identifier for the coded value. Default value is "http://www.fpml.org/coding-scheme/contractual-supplement".
        /// </summary>
        [LxAttribute("contractualSupplementScheme", "", LxValueType.Value, XsdType.XsdString, Default = "http://www.fpml.org/coding-scheme/contractual-supplement")]
        public string ContractualSupplementScheme { get; set; }

        /// <summary>
        /// The value of the complex type.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
