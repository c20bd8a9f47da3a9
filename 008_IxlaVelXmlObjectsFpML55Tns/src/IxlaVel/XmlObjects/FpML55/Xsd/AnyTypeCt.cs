/*
 * Represents xsd:anyType as an XElement subclass, so each instance is an ordinary LINQ to XML
 * element.
 */
using System.Xml.Linq;

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Xsd
{
    [LxSimpleComplexTypeDefinitionAttribute("anyType", "http://www.w3.org/2001/XMLSchema")]
    public class AnyTypeCt : XElement
    {
        /// <summary>
        /// Every instance starts with the name anyType in the XML Schema namespace and has no
        /// content.
        /// </summary>
        public AnyTypeCt() : base(XName.Get("anyType", "http://www.w3.org/2001/XMLSchema"))
        {
        }
    }
}
