using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML MainPublication complex type.
    /// </summary>
    /// <remarks>
    /// If no mainPublicationScheme is specified then the FpML coding scheme http://www.fpml.org/coding-scheme/inflation-main-publication is assumed.
    /// </remarks>
    [LxSimpleComplexTypeDefinition("MainPublication", "http://www.fpml.org/FpML-5/reporting")]
    public class MainPublicationCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="MainPublicationCt"/> class
        /// </summary>
        public MainPublicationCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema attribute Tns_mainPublicationScheme
        /// </summary>
        [LxAttribute("mainPublicationScheme", "", LxValueType.Value, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/inflation-main-publication")]
        public string MainPublicationScheme { get; set; }

        /// <summary>
        /// Gets or sets the simple content value
        /// </summary>
        [LxValue(LxValueType.Value, XsdType.Token, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
