using System;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// Specifies the characteristics of the observation event that occurs during an FX barrier feature such as:
   /// <itemizedlist>
   /// <listitem>
   /// a knock-in option wherein if the Direction element is Up then the option transaction is activated if the Trigger rate is greater than or equal to the spot rate at the observation point, or
   /// </listitem>
   /// <listitem>
   /// a knock-out option wherein if the Direction element is Down then the option transaction is de-activated if the Trigger rate is less than or equal to the spot rate at the observation point.
   /// </listitem>
   /// </itemizedlist>
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("FxTouch", "http://www.fpml.org/FpML-5/reporting")]
   public class FxTouchCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("touchCondition", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.STRING, IxlaVel.XmlObjects.Attribution.XsdType.STRING, MinOccurs = 0, MaxOccurs = 1)]
      public TouchConditionEnumEnum? TouchCondition {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("direction", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.STRING, IxlaVel.XmlObjects.Attribution.XsdType.STRING, MinOccurs = 0, MaxOccurs = 1)]
      public TriggerConditionEnumEnum? Direction {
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
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("observationStartDate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.DATE, MinOccurs = 0, MaxOccurs = 1)]
      public System.Nullable<LxDateTime> ObservationStartDate {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("observationStartTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public BusinessCenterTimeCt ObservationStartTime {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("observationEndDate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.DATE, MinOccurs = 0, MaxOccurs = 1)]
      public System.Nullable<LxDateTime> ObservationEndDate {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("observationEndTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public BusinessCenterTimeCt ObservationEndTime {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("informationSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
      public List<InformationSourceCt> InformationSources { get; } = new List<InformationSourceCt>();
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("observationPoint", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
      public List<FxBusinessCenterDateTimeCt> ObservationPoints { get; } = new List<FxBusinessCenterDateTimeCt>();
      
      public FxTouchCt() {
      }
   }
}
