/*
 * Holds a credit rating as a text value, qualified by a scheme attribute that names the coding
 * scheme the rating comes from.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CreditRating.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CreditRating", "http://www.fpml.org/FpML-5/reporting")]
  public class CreditRatingCt  {
    /// <summary>
    /// The attribute declares a default scheme URI, but the property itself starts as null; the
    /// default exists only in the attribute metadata.
    /// </summary>
    [LxAttribute("creditRatingScheme", "", LxValueType.None, XsdType.XsAnyUri, Default="http://www.fpml.org/coding-scheme/external/moodys")]
    public string CreditRatingScheme {get; set;}

    /// <summary>
    /// The rating text, typed xs:normalizedString and limited to 255 characters by MaxLength; it
    /// starts empty rather than null.
    /// </summary>
    [LxValue(LxValueType.None, XsdType.XsNormalizedString, MaxLength="255")]
    public string Value {get; set;} = "";
  }
}
