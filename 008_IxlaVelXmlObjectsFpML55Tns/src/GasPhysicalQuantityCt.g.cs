using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Gas specific physical quantity.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("GasPhysicalQuantity", "http://www.fpml.org/FpML-5/reporting")]
   public class GasPhysicalQuantityCt : CommodityPhysicalQuantityBaseCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("physicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public CommodityNotionalQuantityCt PhysicalQuantity {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("physicalQuantitySchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public CommodityPhysicalQuantityScheduleCt PhysicalQuantitySchedule {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("totalPhysicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public UnitQuantityCt TotalPhysicalQuantity {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("electingParty", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public PartyReferenceCt ElectingParty {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("minPhysicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
      public List<CommodityNotionalQuantityCt> MinPhysicalQuantities { get; } = new List<CommodityNotionalQuantityCt>();
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("maxPhysicalQuantity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
      public List<CommodityNotionalQuantityCt> MaxPhysicalQuantities { get; } = new List<CommodityNotionalQuantityCt>();
      
      public GasPhysicalQuantityCt() {
      }
   }
}
