using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// This type defines the components of a commodity forward delivery periods element
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityDeliveryPeriods", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityDeliveryPeriodsCt
  {
    /// <summary>
    /// A required unique id for the schedule, referenced via href from other parts of the document
    /// </summary>
    [LxAttribute("id", "", LxValueType.Assignment, XsdType.id)]
    public string Id { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:periods.  
    /// Enumerates the dates on which the commodity will be delivered, and at what rate, and in what volume.	<p class="Description">	The periods are specified as either delivery periods (ie. periods where delivery may take place at any time between the start and end parts of the period) or delivery dates (ie. dates where delivery takes place at a fixed point in time on the day, or over the whole day, which means the combination of start and end time need to 	be specified appropriately).  In either case a list of dates, or a schedule can be given.  Also, 	these dates can be specified as being subject to adjustment.  The interval in a periodSchedule specifies the periods the delivery takes place over, not the intervals between the delivery.</p>
    /// </summary> 
    [LxElementCt("periods", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AdjustableDatesCt Periods { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:periodsSchedule.  
    /// Enumerates the dates on which the commodity will be delivered, and at what rate, and in what volume.	<p class="Description">	The periods are specified as either delivery periods (ie. periods where delivery may take place at any time between the start and end parts of the period) or delivery dates (ie. dates where delivery takes place at a fixed point in time on the day, or over the whole day, which means the combination of start and end time need to 	be specified appropriately).  In either case a list of dates, or a schedule can be given.  Also, 	these dates can be specified as being subject to adjustment.  The interval in a periodSchedule specifies the periods the delivery takes place over, not the intervals between the delivery.</p>
    /// </summary> 
    [LxElementCt("periodsSchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityCalculationPeriodsScheduleCt PeriodsSchedule { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:calculationPeriodsReference.  
    /// Reference to calculationPeriods structure defined elsewhere in the document.
    /// </summary> 
    [LxElementCt("calculationPeriodsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CalculationPeriodsReferenceCt CalculationPeriodsReference { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:calculationPeriodsScheduleReference.  
    /// Reference to calculationPeriodsSchedule structure defined elsewhere in the document.
    /// </summary> 
    [LxElementCt("calculationPeriodsScheduleReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CalculationPeriodsScheduleReferenceCt CalculationPeriodsScheduleReference { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:calculationPeriodsDatesReference.  
    /// Reference to calculationPeriodsDatesReference structure defined elsewhere in the document.
    /// </summary> 
    [LxElementCt("calculationPeriodsDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CalculationPeriodsDatesReferenceCt CalculationPeriodsDatesReference { get; set; }
  }
}
