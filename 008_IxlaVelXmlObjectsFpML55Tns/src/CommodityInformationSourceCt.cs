using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Defines the information source where the rate will be found.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityInformationSource", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityInformationSourceCt
  {
    /// <summary>
    /// Corresponds to the element FpML55.Tns:rateSource.  
    /// The information provider providing the rate.
    /// </summary> 
    [LxElementCt("rateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityInformationProviderCt RateSource { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:rateSourcePage.  
    /// The information source page on which the rate will appear.
    /// </summary> 
    [LxElementCt("rateSourcePage", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public RateSourcePageCt RateSourcePage { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:rateSourcePageHeading.   
    /// This holds the heading to be found directly above the posted rate, if any.
    /// </summary> 
    [LxElementValue("rateSourcePageHeading", "http://www.fpml.org/FpML-5/reporting", LxValueType.Assignment, XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
    public string RateSourcePageHeading { get; set; }
  }
}
