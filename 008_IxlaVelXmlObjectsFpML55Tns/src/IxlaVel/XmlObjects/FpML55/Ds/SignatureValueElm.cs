/*
 * Makes SignatureValue a global xmldsig element typed by SignatureValueTypeCt, with no extra
 * members.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
    [LxSimpleElementDefinitionAttribute("SignatureValue", "http://www.w3.org/2000/09/xmldsig#", ElementScopeType.GlobalElement)]
    public class SignatureValueElm : SignatureValueTypeCt
    {
    }
}
