using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML LinkId complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("LinkId", "http://www.fpml.org/FpML-5/reporting")]
    public class LinkIdCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LinkIdCt"/> class
        /// </summary>
        public LinkIdCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema attribute id
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.ID)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the schema attribute linkIdScheme
        /// </summary>
        [LxAttribute("linkIdScheme", "", LxValueType.Value, XsdType.AnyURI, Required = true)]
        public string LinkIdScheme { get; set; } = "";

        /// <summary>
        /// Gets or sets the simple content value
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.Token, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
