/*
 * Carries an optional full trade and an optional trade reference given by party trade identifiers.
 * Both may be set or both left null, because nothing here enforces a choice between them.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("PhysicalExercise", "http://www.fpml.org/FpML-5/reporting")]
    public class PhysicalExerciseCt
    {
        [LxElementCt("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeCt Trade { get; set; }

        [LxElementCt("tradeReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyTradeIdentifiersCt TradeReference { get; set; }
    }
}
