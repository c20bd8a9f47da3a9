/*
 * Holds an underlyer through two optional members, a single underlyer and a basket. The class does
 * not check how many of them are filled.
 */
#nullable disable
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    [LxSimpleComplexTypeDefinition("Underlyer", "http://www.fpml.org/FpML-5/reporting")]
    public class UnderlyerCt
    {
        [LxElementCt("singleUnderlyer", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public SingleUnderlyerCt SingleUnderlyer { get; set; }

        [LxElementCt("basket", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BasketCt Basket { get; set; }
    }
}
