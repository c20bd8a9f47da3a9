/*
 * Maps a schema type with no members, so an instance carries only the element's presence.
 */
using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("Empty", "http://www.fpml.org/FpML-5/reporting")]
    public class EmptyCt
    {
    }
}
