namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// A provision that establishes the definition of information sources and the proper adjustment in the rate is the Primary rate Source is not published in a timely fashion.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("FxRateSourceFixing", "http://www.fpml.org/FpML-5/reporting")]
   public class FxRateSourceFixingCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("settlementRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public FxSettlementRateSourceCt SettlementRateSource {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("fixingDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public AdjustableDateCt FixingDate {
         get;
         set;
      }
      
      public FxRateSourceFixingCt() {
      }
   }
}
