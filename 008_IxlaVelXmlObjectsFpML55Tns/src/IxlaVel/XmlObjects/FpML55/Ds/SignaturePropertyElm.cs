/*
 * Makes SignatureProperty a global xmldsig element typed by SignaturePropertyTypeCt, with no extra
 * members.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
    [LxSimpleElementDefinitionAttribute("SignatureProperty", "http://www.w3.org/2000/09/xmldsig#", ElementScopeType.GlobalElement)]
    public class SignaturePropertyElm : SignaturePropertyTypeCt
    {
    }
}
