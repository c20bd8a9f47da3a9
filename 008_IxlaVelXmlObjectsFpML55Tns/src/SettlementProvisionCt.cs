namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SettlementProvision
    /// </summary>

    [LxSimpleComplexTypeDefinition("SettlementProvision", "http://www.fpml.org/FpML-5/reporting")]
    public class SettlementProvisionCt
    {

        /// <summary>
        /// Element that stands for  %22;settlementCurrency%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("settlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt SettlementCurrency { get; set; }        /// <summary>
        /// Element that stands for  %22;nonDeliverableSettlement%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("nonDeliverableSettlement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public NonDeliverableSettlementCt NonDeliverableSettlement { get; set; }

    }
}
