/*
 * Lists what a position consists of through four optional members: a full trade, a trade
 * reference, a holding and a position version reference. The class does not make them exclusive,
 * so any combination can be set.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("PositionConstituent", "http://www.fpml.org/FpML-5/reporting")]
    public class PositionConstituentCt
    {
        public PositionConstituentCt()
        {
        }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.TradeCt Trade { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("positionVersionReference", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.Value, IxlaVel.XmlObjects.Attribution.XsdType.NonNegativeInteger, MinOccurs=0, MaxOccurs=1)]
        public System.Nullable<System.Numerics.BigInteger> PositionVersionReference { get; set; }

        /// <summary>
        /// Typed as party trade identifiers, so it refers to a trade by its identifiers instead of
        /// embedding it like the trade member.
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("tradeReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.PartyTradeIdentifiersCt TradeReference { get; set; }

        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("holding", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public FpML55.Tns.HoldingCt Holding { get; set; }
    }
}
