using System;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Type for identifiers of one or more contracts.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ContractId", "http://www.fpml.org/FpML-5/reporting")]
    public class ContractIdCt
    {
        /// <summary>
        /// Unique identifier of the contractId
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
        public string Id { get; set; }

        /// <summary>
        /// This attribute indicates the scheme of the contract ID
        /// </summary>
        [LxAttribute("contractIdScheme", "", LxValueType.Value, XsdType.XsdString, Required = true)]
        public string ContractIdScheme { get; set; } = "";

        /// <summary>
        /// The value of the complex type.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
