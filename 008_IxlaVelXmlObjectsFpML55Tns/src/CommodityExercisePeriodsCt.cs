using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// A type defining the information required for a commodity product that can be on any exercise day between a defined commencement and expiration date.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityExercisePeriods", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityExercisePeriodsCt
  {
    /// <summary>
    /// Corresponds to the element FpML55.Tns:commencementDate.  
    /// </summary> 
    [LxElementCt("commencementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AdjustableOrRelativeDateCt CommencementDate { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:expirationDate.  
    /// </summary> 
    [LxElementCt("expirationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AdjustableOrRelativeDateCt ExpirationDate { get; set; }
  }
}
