namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// A source or description of a standard method to determine the FX Spot Rate.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("FxSpotRateSource", "http://www.fpml.org/FpML-5/reporting")]
   public class FxSpotRateSourceCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("primaryRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public InformationSourceCt PrimaryRateSource {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("secondaryRateSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public InformationSourceCt SecondaryRateSource {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("fixingTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public BusinessCenterTimeCt FixingTime {
         get;
         set;
      }
      
      public FxSpotRateSourceCt() {
      }
   }
}
