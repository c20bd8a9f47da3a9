/*
 * Holds a trader as a normalized-string text value of at most 255 characters, with an optional
 * traderScheme URI attribute.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("Trader", "http://www.fpml.org/FpML-5/reporting")]
    public class TraderCt
    {
        [LxAttribute("traderScheme", "", LxValueType.Value, XsdType.AnyUri)]
        public string TraderScheme { get; set; }

        [LxValue(LxValueType.Value, XsdType.NormalizedString, MaxLength = "255")]
        public string Value { get; set; } = "";
    }
}
