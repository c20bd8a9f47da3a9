/*
 * Makes SPKIData a global xmldsig element whose content is exactly SPKIDataTypeCt, with no added
 * members.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
    [LxSimpleElementDefinitionAttribute("SPKIData", "http://www.w3.org/2000/09/xmldsig#", ElementScopeType.GlobalElement)]
    public class SPKIDataElm : SPKIDataTypeCt
    {
    }
}
