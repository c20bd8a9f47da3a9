using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType UnderlyingAssetCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("UnderlyingAsset", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class UnderlyingAssetCt
      : IdentifiedAssetCt
    {
      /// <summary>
      /// Gets or Sets the Currency field of this element<br/>
      /// [XSD] element : currency , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public IdentifiedCurrencyCt Currency { get; set; }
      /// <summary>
      /// Gets or Sets the ExchangeId field of this element<br/>
      /// [XSD] element : exchangeId , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("exchangeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public ExchangeIdCt ExchangeId { get; set; }
      /// <summary>
      /// Gets or Sets the ClearanceSystem field of this element<br/>
      /// [XSD] element : clearanceSystem , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("clearanceSystem", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public ClearanceSystemCt ClearanceSystem { get; set; }
      /// <summary>
      /// Gets or Sets the Definition field of this element<br/>
      /// [XSD] element : definition , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("definition", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public ProductReferenceCt Definition { get; set; }
    }
}
