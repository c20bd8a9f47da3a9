using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// The compression methodology.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CompressionType", "http://www.fpml.org/FpML-5/reporting")]
    public class CompressionTypeCt
    {
        /// <summary>
        /// A scheme identifier for the coded value. Default value is "http://www.fpml.org/coding-scheme/compression-type".
        /// </summary>
        [LxAttribute("compressionTypeScheme", "", LxValueType.Value, XsdType.XsdString, Default = "http://www.fpml.org/coding-scheme/compression-type")]
        public string CompressionTypeScheme { get; set; }

        /// <summary>
        /// The value of the complex type.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
