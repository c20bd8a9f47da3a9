namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System.Numerics;
    using System.Collections.Generic;
    using IxlaVel.XmlObjects.Attribution;


    /// <summary>
    /// Stands for
    /// complex type SettlementPeriodsSchedule
    /// </summary>

    [LxSimpleComplexTypeDefinition("SettlementPeriodsSchedule", "http://www.fpml.org/FpML-5/reporting")]
    public class SettlementPeriodsScheduleCt
    {

        /// <summary>
        /// Element that stands for  %22;deliveryPeriodsReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("deliveryPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CalculationPeriodsReferenceCt DeliveryPeriodsReference { get; set; }
        /// <summary>
        /// Element that stands for  %22;deliveryPeriodsScheduleReference%22;
        /// with max and min occurs set to (0, 1).
        /// </summary>
        [LxElementCt("deliveryPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CalculationPeriodsScheduleReferenceCt DeliveryPeriodsScheduleReference { get; set; }        /// <summary>
        /// Element that stands for  %22;settlementPeriodsStep%22;
        /// with max and min occurs set to (0, unbounded) and stored 
        /// in a List.
        /// </summary>
        [LxElementCt("settlementPeriodsStep", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<SettlementPeriodsStepCt> SettlementPeriodsSteps { get; } = new List<SettlementPeriodsStepCt>();

    }
}
