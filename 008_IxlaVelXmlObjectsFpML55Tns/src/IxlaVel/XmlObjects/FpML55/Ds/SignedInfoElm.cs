/*
 * Makes SignedInfo a global xmldsig element typed by SignedInfoTypeCt, with no added members.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
    [LxSimpleElementDefinitionAttribute("SignedInfo", "http://www.w3.org/2000/09/xmldsig#", ElementScopeType.GlobalElement)]
    public class SignedInfoElm : SignedInfoTypeCt
    {
    }
}
