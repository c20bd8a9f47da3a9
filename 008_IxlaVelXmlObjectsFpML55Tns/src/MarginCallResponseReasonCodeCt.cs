using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML MarginCallResponseReasonCode complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("MarginCallResponseReasonCode", "http://www.fpml.org/FpML-5/reporting")]
    public class MarginCallResponseReasonCodeCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="MarginCallResponseReasonCodeCt"/> class
        /// </summary>
        public MarginCallResponseReasonCodeCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema attribute FpML_collateralMarginCallResponseReasonScheme
        /// </summary>
        [LxAttribute("collateralMarginCallResponseReasonScheme", "", LxValueType.Value, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/collateral-margin-call-response-reason")]
        public string CollateralMarginCallResponseReasonScheme { get; set; }

        /// <summary>
        /// Gets or sets the simple content value
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.Token, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
