using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML LegId complex type, which is used to identify a leg.
    /// </summary>
    [LxSimpleComplexTypeDefinition("LegId", "http://www.fpml.org/FpML-5/reporting")]
    public class LegIdCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LegIdCt"/> class
        /// </summary>
        public LegIdCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema attribute Tns_legIdScheme
        /// </summary>
        [LxAttribute("legIdScheme", "", LxValueType.Value, XsdType.AnyURI, Required = true)]
        public string LegIdScheme { get; set; } = "";

        /// <summary>
        /// Gets or sets the schema element Tns_LegIdValue
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.NormalizedString, MinLength = "1", MaxLength = "60")]
        public string Value { get; set; } = "";
    }
}
