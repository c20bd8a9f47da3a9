namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using System.Collections.Generic;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SettlementPeriodsFixedPrice
    /// </summary>

    [LxSimpleComplexTypeDefinition("SettlementPeriodsFixedPrice", "http://www.fpml.org/FpML-5/reporting")]
    public class SettlementPeriodsFixedPriceCt : FixedPriceCt
    {

        /// <summary>
        /// Element that stands for  %22;settlementPeriodsReference%22;
        /// with max and min occurs set to (0, unbounded) and stored 
        /// in a List.
        /// </summary>
        [LxElementCt("settlementPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<SettlementPeriodsReferenceCt> SettlementPeriodsReferences { get; } = new List<SettlementPeriodsReferenceCt>();

    }
}
