/*
 * Holds a date range as two optional unadjusted dates, a first and a last.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a DateRange.
  /// </summary>
  [LxSimpleComplexTypeDefinition("DateRange", "http://www.fpml.org/FpML-5/reporting")]
  public class DateRangeCt  {
    /// <summary>
    /// Both ends are nullable xs:date values; this type does not check that the first date comes on
    /// or before the last.
    /// </summary>
    [LxElementValue("unadjustedFirstDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDate, MinOccurs=0, MaxOccurs=1)]
    public LxDateTime? UnadjustedFirstDate {get; set;}

    [LxElementValue("unadjustedLastDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDate, MinOccurs=0, MaxOccurs=1)]
    public LxDateTime? UnadjustedLastDate {get; set;}
  }
}
