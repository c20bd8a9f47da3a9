namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// FX swap (as opposed to FX single leg) product. FX Swaps can only have a start and maturity date of the near and far legs. Time component is not supported.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("FxSwap", "http://www.fpml.org/FpML-5/reporting")]
   public class FxSwapCt : ProductCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("nearLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public FxSwapLegCt NearLeg {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("farLeg", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public FxSwapLegCt FarLeg {
         get;
         set;
      }
      
      public FxSwapCt() {
      }
   }
}
