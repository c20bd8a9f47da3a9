/*
 * Makes Transform a global xmldsig element typed by TransformTypeCt, with no added members.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
    [LxSimpleElementDefinitionAttribute("Transform", "http://www.w3.org/2000/09/xmldsig#", ElementScopeType.GlobalElement)]
    public class TransformElm : TransformTypeCt
    {
    }
}
