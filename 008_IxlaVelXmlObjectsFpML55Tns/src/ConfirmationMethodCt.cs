using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// The method used to confirm a trade.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ConfirmationMethod", "http://www.fpml.org/FpML-5/reporting")]
    public class ConfirmationMethodCt
    {
        /// <summary>
        /// A scheme identifier for the coded value. Default value is "http://www.fpml.org/coding-scheme/confirmation-method".
        /// </summary>
        [LxAttribute("confirmationMethodScheme", "", LxValueType.Value, XsdType.XsdString, Default = "http://www.fpml.org/coding-scheme/confirmation-method")]
        public string ConfirmationMethodScheme { get; set; }

        /// <summary>
        /// The value of the complex type.
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
