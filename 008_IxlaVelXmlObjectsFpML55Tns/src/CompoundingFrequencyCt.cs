using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A compounding frequency.
    /// </summary>
    [LxSimpleComplexTypeDefinition("CompoundingFrequency", "http://www.fpml.org/FpML-5/reporting")]
    public class CompoundingFrequencyCt
    {
        /// <summary>
        /// A scheme identifier for the coded value. Default value is "http://www.fpml.org/coding-scheme/compounding-frequency".
        /// </summary>
        [LxAttribute("compoundingFrequencyScheme", "", LxValueType.Value, XsdType.XsdString, Default = "http://www.fpml.org/coding-scheme/compounding-frequency")]
        public string CompoundingFrequencyScheme { get; set; }

        /// <summary>
        /// The value of the complex type.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
