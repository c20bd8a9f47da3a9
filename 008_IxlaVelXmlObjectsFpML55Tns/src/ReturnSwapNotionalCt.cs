/*
 * Holds a return swap notional, given either directly as a notional amount or by a determination
 * method, or relatively through a reference to a notional amount or to a determination method. All
 * four elements are optional, and nothing here enforces that only one is set.
 */
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReturnSwapNotional", "http://www.fpml.org/FpML-5/reporting")]
    public class ReturnSwapNotionalCt
    {
                
        /// <summary>
        /// Id is an xs:ID attribute. When set, it must be unique in the document, and IDREF
        /// attributes such as Href can name it.
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdId)]
        public string Id { get; set; }

        [LxElementCt("relativeNotionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReturnSwapNotionalAmountReferenceCt RelativeNotionalAmount { get; set; }

        [LxElementCt("relativeDeterminationMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DeterminationMethodReferenceCt RelativeDeterminationMethod { get; set; }

        [LxElementCt("determinationMethod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DeterminationMethodCt DeterminationMethod { get; set; }

        [LxElementCt("notionalAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NotionalAmountCt NotionalAmount { get; set; }

    }

}
