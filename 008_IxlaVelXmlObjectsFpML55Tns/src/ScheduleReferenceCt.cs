/*
 * Refers to a schedule by its id. Href is a required xs:IDREF attribute and is initialised so it
 * is never null.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ScheduleReference", "http://www.fpml.org/FpML-5/reporting")]
    public class ScheduleReferenceCt : ReferenceCt
    {
                
        [LxAttribute("href", "", LxValueType.Value, XsdType.XsdIdRef, Required = true)]
        public string Href { get; set; } = "";
    }

}
