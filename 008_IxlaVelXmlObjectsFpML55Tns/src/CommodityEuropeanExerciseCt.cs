using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// A type defining the information required for a commodity product that can only be exercised on a predefined expiration date.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityEuropeanExercise", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityEuropeanExerciseCt : ExerciseCt
  {
    /// <summary>
    /// Corresponds to the element FpML55.Tns:exerciseFrequency.  
    /// </summary> 
    [LxElementCt("exerciseFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public FrequencyCt ExerciseFrequency { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:expirationTime.  
    /// The time at which the contract expires.
    /// </summary> 
    [LxElementCt("expirationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public BusinessCenterTimeCt ExpirationTime { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:expirationDate.  
    /// The contract can be exercised on this expiration date.
    /// </summary> 
    [LxElementCt("expirationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
    public System.Collections.Generic.List<AdjustableOrRelativeDateCt> ExpirationDates { get; } = new System.Collections.Generic.List<AdjustableOrRelativeDateCt>();
  }
}
