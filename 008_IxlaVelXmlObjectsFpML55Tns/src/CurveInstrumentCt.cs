/*
 * Abstract base for instruments used to build curves, adding a currency, an exchange, a clearance
 * system and a product definition reference to the identified asset type. It is marked abstract in
 * both C# and the IsAbstract flag, so only concrete subclasses can be created; they inherit these
 * four optional members.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CurveInstrument.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CurveInstrument", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
  public abstract class CurveInstrumentCt : IdentifiedAssetCt {
    [LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CurrencyCt Currency {get; set;}

    [LxElementCt("exchangeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public ExchangeIdCt ExchangeId {get; set;}

    [LxElementCt("clearanceSystem", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public ClearanceSystemCt ClearanceSystem {get; set;}

    /// <summary>
    /// Refers to a product definition through a reference type rather than holding the product
    /// itself.
    /// </summary>
    [LxElementCt("definition", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public ProductReferenceCt Definition {get; set;}
  }
}
