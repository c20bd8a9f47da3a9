/*
 * Makes X509Data a global xmldsig element typed by X509DataTypeCt, with no added members.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
    [LxSimpleElementDefinitionAttribute("X509Data", "http://www.w3.org/2000/09/xmldsig#", ElementScopeType.GlobalElement)]
    public class X509DataElm : X509DataTypeCt
    {
    }
}
