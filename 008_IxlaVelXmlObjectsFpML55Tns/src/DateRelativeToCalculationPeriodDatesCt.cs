/*
 * Places a date relative to calculation period dates by holding any number of references to
 * calculation period dates objects.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a DateRelativeToCalculationPeriodDates.
  /// </summary>
  [LxSimpleComplexTypeDefinition("DateRelativeToCalculationPeriodDates", "http://www.fpml.org/FpML-5/reporting")]
  public class DateRelativeToCalculationPeriodDatesCt  {
    /// <summary>
    /// Get-only and created with the object, so the list is never null; callers add references to
    /// it, and an empty list is valid since MinOccurs is 0.
    /// </summary>
    [LxElementCt("calculationPeriodDatesReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<CalculationPeriodDatesReferenceCt> CalculationPeriodDatesReferences {get; } = new List<CalculationPeriodDatesReferenceCt>();
  }
}
