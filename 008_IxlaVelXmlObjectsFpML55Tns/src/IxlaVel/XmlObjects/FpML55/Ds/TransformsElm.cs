/*
 * Makes Transforms a global xmldsig element typed by TransformsTypeCt, with no added members.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
    [LxSimpleElementDefinitionAttribute("Transforms", "http://www.w3.org/2000/09/xmldsig#", ElementScopeType.GlobalElement)]
    public class TransformsElm : TransformsTypeCt
    {
    }
}
