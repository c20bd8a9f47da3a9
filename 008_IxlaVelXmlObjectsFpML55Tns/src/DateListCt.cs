/*
 * Holds a list of dates, each mapped to a repeated date element of type xs:date.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a DateList.
  /// </summary>
  [LxSimpleComplexTypeDefinition("DateList", "http://www.fpml.org/FpML-5/reporting")]
  public class DateListCt  {
    /// <summary>
    /// Get-only and created with the object, so the list is never null; a date list with no dates
    /// is valid since MinOccurs is 0.
    /// </summary>
    [LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDate, MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<LxDateTime> Dates {get; } = new List<LxDateTime>();
  }
}
