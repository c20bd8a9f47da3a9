/*
 * A scheduled date type code: a token Value of at most 255 characters, with an optional scheme URI
 * attribute for which a default is declared.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ScheduledDateType", "http://www.fpml.org/FpML-5/reporting")]
    public class ScheduledDateTypeCt
    {

        [LxAttribute("scheduledDateTypeScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/scheduled-date-type")]
        public string ScheduledDateTypeScheme { get; set; }

        [LxValue(LxValueType.Value, XsdType.XsdToken, MaxLength = "255")]
        public string Value { get; set; } = "";
    }

}
