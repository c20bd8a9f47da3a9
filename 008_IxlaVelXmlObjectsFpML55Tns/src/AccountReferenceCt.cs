/*
 * Points to an account elsewhere in the document: the required href is an IDREF that matches some
 * AccountCt.Id.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("AccountReference", "http://www.fpml.org/FpML-5/reporting")]
    public class AccountReferenceCt : ReferenceCt
    {
        [LxAttribute("href", "", LxValueType.Value, XsdType.IDREF, Required = true)]
        public string Href { get; set; } = "";
    }
}
