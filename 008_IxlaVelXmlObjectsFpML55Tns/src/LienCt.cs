using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML Lien complex type.
    /// </summary>
    /// <remarks>
    /// If no lienScheme is specified then the FpML coding scheme http://www.fpml.org/coding-scheme/designated-priority is assumed.
    /// </remarks>
    [LxSimpleComplexTypeDefinition("Lien", "http://www.fpml.org/FpML-5/reporting")]
    public class LienCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LienCt"/> class
        /// </summary>
        public LienCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema attribute Tns_lienScheme
        /// </summary>
        [LxAttribute("lienScheme", "", LxValueType.Value, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/designated-priority")]
        public string LienScheme { get; set; }

        /// <summary>
        /// Gets or sets the simple content value
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.Token, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
