using System;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Specifies the characteristics of an FX knock-in event such as:
   /// i) a knock-in option wherein if the Trigger condition is Up then the option transaction is activated if the Trigger rate is greater than or equal to the spot rate at the observation point, or
   /// ii) a knock-out option wherein if the Trigger condition is Down then the option transaction is de-activated if the Trigger rate is less than or equal to the spot rate at the observation point.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("FxTrigger", "http://www.fpml.org/FpML-5/reporting")]
   public class FxTriggerCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("triggerCondition", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.STRING, IxlaVel.XmlObjects.Attribution.XsdType.STRING, MinOccurs = 0, MaxOccurs = 1)]
      public TriggerConditionEnumEnum? TriggerCondition {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("quotedCurrencyPair", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public QuotedCurrencyPairCt QuotedCurrencyPair {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("triggerRate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.DECIMAL, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
      public System.Nullable<BigDecimal> TriggerRate {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("spotRate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.DECIMAL, MinOccurs = 0, MaxOccurs = 1, MinExclusive = "0")]
      public System.Nullable<BigDecimal> SpotRate {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("informationSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
      public List<InformationSourceCt> InformationSources { get; } = new List<InformationSourceCt>();
      
      public FxTriggerCt() {
      }
   }
}
