namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SplitSettlement
    /// </summary>

    [LxSimpleComplexTypeDefinition("SplitSettlement", "http://www.fpml.org/FpML-5/reporting")]
    public class SplitSettlementCt
    {

        /// <summary>
        /// Element that stands for  %22;splitSettlementAmount%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("splitSettlementAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MoneyCt SplitSettlementAmount { get; set; }        /// <summary>
        /// Element that stands for  %22;beneficiaryBank%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("beneficiaryBank", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RoutingCt BeneficiaryBank { get; set; }        /// <summary>
        /// Element that stands for  %22;beneficiary%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("beneficiary", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public RoutingCt Beneficiary { get; set; }

    }
}
