using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// The contractual definitions used to document a trade.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ContractualDefinitions", "http://www.fpml.org/FpML-5/reporting")]
    public class ContractualDefinitionsCt
    {
        /// <summary>
        /// A scheme identifier for the coded value. Default value is "http://www.fpml.org/coding-scheme/contractual-definitions".
        /// </summary>
        [LxAttribute("contractualDefinitionsScheme", "", LxValueType.Value, XsdType.XsdString, Default = "http://www.fpml.org/coding-scheme/contractual-definitions")]
        public string ContractualDefinitionsScheme { get; set; }

        /// <summary>
        /// The value of the complex type.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
