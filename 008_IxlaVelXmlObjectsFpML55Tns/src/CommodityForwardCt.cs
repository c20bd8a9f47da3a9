using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// Defines an OTC commodity forward involving bullion or physical metal as underlying commodities.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CommodityForward", "http://www.fpml.org/FpML-5/reporting")]
  public class CommodityForwardCt : ProductCt
  {
    /// <summary>
    /// Corresponds to the element FpML55.Tns:valueDate.  
    /// The Value Date (Settlement Date)
    /// </summary> 
    [LxElementCt("valueDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AdjustableOrRelativeDateCt ValueDate { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:fixedLeg.  
    /// The Fixed Leg of the Trade
    /// </summary> 
    [LxElementCt("fixedLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public NonPeriodicFixedPriceLegCt FixedLeg { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:averagePriceLeg.  
    /// </summary> 
    [LxElementCt("averagePriceLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AveragePriceLegCt AveragePriceLeg { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:bullionPhysicalLeg or element FpML55.Tns:metalPhysicalLeg.  
    /// </summary> 
    [LxElementSubstGrp(new System.Type[] { typeof(BullionPhysicalLegElm), typeof(MetalPhysicalLegElm) }, MinOccurs = 0, MaxOccurs = 1)]
    public CommodityForwardLegCt CommodityForwardLeg { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:commonPricing.  
    /// </summary> 
    [LxElementValue("commonPricing", "http://www.fpml.org/FpML-5/reporting", LxValueType.Assignment, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
    public bool? CommonPricing { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:marketDisruption.  
    /// </summary> 
    [LxElementCt("marketDisruption", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public CommodityMarketDisruptionCt MarketDisruption { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:settlementDisruption.  
    /// </summary> 
    [LxElementValue("settlementDisruption", "http://www.fpml.org/FpML-5/reporting", LxValueType.EnumAssignment, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
    public CommodityBullionSettlementDisruptionEnumEnum? SettlementDisruption { get; set; }

    /// <summary>
    /// Corresponds to the element FpML55.Tns:rounding.  
    /// Specifies rounding convention used in calculating cash settlement amount. The default convention is that the calculation amount is not rounded prior to settlement; if there is no specified rounding the calculated Amount will be rounded to the currency.
    /// <p class="Description">	If no rounding is specified, then no rounding is to take please at any stage during calculation.</p>
    /// </summary> 
    [LxElementCt("rounding", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public RoundingCt Rounding { get; set; }
  }
}
