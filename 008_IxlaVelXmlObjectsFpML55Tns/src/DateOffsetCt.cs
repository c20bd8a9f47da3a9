/*
 * Extends the offset base type with an optional business day convention.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System;
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a DateOffset.
  /// </summary>
  [LxSimpleComplexTypeDefinition("DateOffset", "http://www.fpml.org/FpML-5/reporting")]
  public class DateOffsetCt : OffsetCt {
    /// <summary>
    /// A nullable enum: null means no convention element, while any set value must be a member of
    /// the enum.
    /// </summary>
    [LxElementValue("businessDayConvention", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
    public BusinessDayConventionEnumEnum? BusinessDayConvention {get; set;}
  }
}
