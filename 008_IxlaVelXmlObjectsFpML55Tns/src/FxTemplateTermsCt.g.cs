namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Template terms identifer codes for a settlement rate option including the optional Multi-Jurisdictional Disruption Event (“MJD”) and Disruption Fallback provisions contained in the ISDA 2005 FX and Currency Option Definitions.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("FxTemplateTerms", "http://www.fpml.org/FpML-5/reporting")]
   public class FxTemplateTermsCt {
      
      [IxlaVel.XmlObjects.Attribution.LxAttribute("fxTemplateTermsScheme", "", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.ANYURI, Default = "http://www.fpml.org/coding-scheme/fx-template-terms")]
      public string FxTemplateTermsScheme {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxValue(IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.NORMALIZEDSTRING, MaxLength="255")]
      public string Value {
         get;
         set;
      } = "";
      
      public FxTemplateTermsCt() {
      }
   }
}
