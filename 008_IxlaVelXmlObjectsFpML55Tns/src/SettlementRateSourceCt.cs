namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SettlementRateSource
    /// </summary>

    [LxSimpleComplexTypeDefinition("SettlementRateSource", "http://www.fpml.org/FpML-5/reporting")]
    public class SettlementRateSourceCt
    {

        /// <summary>
        /// Element that stands for  %22;informationSource%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("informationSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public InformationSourceCt InformationSource { get; set; }        /// <summary>
        /// Element that stands for  %22;cashSettlementReferenceBanks%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("cashSettlementReferenceBanks", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CashSettlementReferenceBanksCt CashSettlementReferenceBanks { get; set; }

    }
}
