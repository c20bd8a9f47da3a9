/*
 * Makes SignatureProperties a global xmldsig element typed by SignaturePropertiesTypeCt, with no
 * extra members.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
    [LxSimpleElementDefinitionAttribute("SignatureProperties", "http://www.w3.org/2000/09/xmldsig#", ElementScopeType.GlobalElement)]
    public class SignaturePropertiesElm : SignaturePropertiesTypeCt
    {
    }
}
