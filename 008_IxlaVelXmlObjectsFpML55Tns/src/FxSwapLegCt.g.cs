using System;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
   /// <summary>
   /// A leg in an FX swap.
   /// </summary>
   [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinition("FxSwapLeg", "http://www.fpml.org/FpML-5/reporting")]
   public class FxSwapLegCt : LegCt {
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("tradeIdentifierReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public PartyTradeIdentifierReferenceCt TradeIdentifierReference {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("exchangedCurrency1", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public PaymentCt ExchangedCurrency1 {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("exchangedCurrency2", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public PaymentCt ExchangedCurrency2 {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("dealtCurrency", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.STRING, IxlaVel.XmlObjects.Attribution.XsdType.STRING, MinOccurs = 0, MaxOccurs = 1)]
      public DealtCurrencyEnumEnum? DealtCurrency {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("tenorName", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.STRING, IxlaVel.XmlObjects.Attribution.XsdType.STRING, MinOccurs = 0, MaxOccurs = 1)]
      public FxTenorPeriodEnumEnum? TenorName {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("tenorPeriod", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public PeriodCt TenorPeriod {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("valueDate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.DATE, MinOccurs = 0, MaxOccurs = 1)]
      public System.Nullable<LxDateTime> ValueDate {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("currency1ValueDate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.DATE, MinOccurs = 0, MaxOccurs = 1)]
      public System.Nullable<LxDateTime> Currency1ValueDate {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementValue("currency2ValueDate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.ANY, IxlaVel.XmlObjects.Attribution.XsdType.DATE, MinOccurs = 0, MaxOccurs = 1)]
      public System.Nullable<LxDateTime> Currency2ValueDate {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("exchangeRate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public ExchangeRateCt ExchangeRate {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("nonDeliverableSettlement", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public FxCashSettlementCt NonDeliverableSettlement {
         get;
         set;
      }
      
      
      [IxlaVel.XmlObjects.Attribution.LxElementCt("disruption", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
      public List<FxDisruptionCt> Disruptions { get; } = new List<FxDisruptionCt>();
      
      
      public FxSwapLegCt() {
      }
   }
}
