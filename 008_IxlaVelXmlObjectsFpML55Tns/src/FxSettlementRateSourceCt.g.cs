using System.Linq;

namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// A source or description of a standard source from which to determine the rate at which two currencies should be exchanged for settlement.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("FxSettlementRateSource", "http://www.fpml.org/FpML-5/reporting")]
   public class FxSettlementRateSourceCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("settlementRateOption", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public SettlementRateOptionCt SettlementRateOption {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("nonstandardSettlementRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public FxInformationSourceCt NonstandardSettlementRate {
         get;
         set;
      }
      
      public FxSettlementRateSourceCt() {
      }
   }
}
