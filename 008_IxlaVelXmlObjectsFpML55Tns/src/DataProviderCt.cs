/*
 * Holds a weather data provider as coded text, with a scheme attribute and an ID attribute so the
 * provider can be referred to elsewhere in the document.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a DataProvider.
  /// </summary>
  [LxSimpleComplexTypeDefinition("DataProvider", "http://www.fpml.org/FpML-5/reporting")]
  public class DataProviderCt  {
    /// <summary>
    /// Carries a default scheme only in the attribute metadata; the property is null until set.
    /// </summary>
    [LxAttribute("weatherDataProviderScheme", "", LxValueType.None, XsdType.XsAnyUri, Default="http://www.fpml.org/coding-scheme/weather-data-provider")]
    public string WeatherDataProviderScheme {get; set;}

    /// <summary>
    /// An optional xs:ID, which must be unique among ID values in the document when given.
    /// </summary>
    [LxAttribute("id", "", LxValueType.None, XsdType.XsId)]
    public string Id {get; set;}

    [LxValue(LxValueType.None, XsdType.XsNormalizedString, MaxLength="255")]
    public string Value {get; set;} = "";
  }
}
