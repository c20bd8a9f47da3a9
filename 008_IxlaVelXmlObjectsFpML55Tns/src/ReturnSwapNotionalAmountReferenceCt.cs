/*
 * A reference to a return swap notional amount. Href is a required xs:IDREF attribute, so it must
 * match an xs:ID elsewhere in the document. It is initialised so it is never null.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReturnSwapNotionalAmountReference", "http://www.fpml.org/FpML-5/reporting")]
    public class ReturnSwapNotionalAmountReferenceCt : ReferenceCt
    {
                
        [LxAttribute("href", "", LxValueType.Value, XsdType.XsdIdRef, Required = true)]
        public string Href { get; set; } = "";
    }

}
