namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Attribution;
    
    /// <summary>
    /// .NET Code First Complex Type EventActivityReport(http://www.fpml.org/FpML-5/reporting)
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("EventActivityReport", "http://www.fpml.org/FpML-5/reporting")]
    public class EventActivityReportCt : NotificationMessageCt
    {
        ///<summary>Property to manage XmlElement asOfDate.</summary>
        
        [LxElementCtAttribute("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt AsOfDate { get; set; }

        ///<summary>Property to manage XmlElement dataSetName.</summary>
        
        [LxElementValueAttribute("dataSetName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string DataSetName { get; set; }

        ///<summary>Property to manage XmlElement quotationCharacteristics.</summary>
        
        [LxElementCtAttribute("quotationCharacteristics", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QuotationCharacteristicsCt QuotationCharacteristics { get; set; }

        ///<summary>Property to manage XmlElement fromDateTime.</summary>
        
        [LxElementValueAttribute("fromDateTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.dateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? FromDateTime { get; set; }

        ///<summary>Property to manage XmlElement toDateTime.</summary>
        
        [LxElementValueAttribute("toDateTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.dateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ToDateTime { get; set; }

        ///<summary>Property to manage XmlElement submissionsComplete.</summary>
        
        [LxElementValueAttribute("submissionsComplete", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? SubmissionsComplete { get; set; }

        ///<summary>Property to manage XmlElement reportContents.</summary>
        
        [LxElementCtAttribute("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReportContentsCt ReportContents { get; set; }

        ///<summary>Property to manage XmlElement originatingEvent.</summary>
        
        [LxElementCtAttribute("originatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<OriginatingEventCt> OriginatingEvents { get; } = new List<OriginatingEventCt>();

        ///<summary>Property to manage XmlElement trade.</summary>
        
        [LxElementCtAttribute("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<TradeCt> Trades { get; } = new List<TradeCt>();

        ///<summary>Property to manage XmlElement amendment.</summary>
        
        [LxElementCtAttribute("amendment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<TradeAmendmentContentCt> Amendments { get; } = new List<TradeAmendmentContentCt>();

        ///<summary>Property to manage XmlElement increase.</summary>
        
        [LxElementCtAttribute("increase", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<TradeNotionalChangeCt> Increases { get; } = new List<TradeNotionalChangeCt>();

        ///<summary>Property to manage XmlElement terminatingEvent.</summary>
        
        [LxElementCtAttribute("terminatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<TerminatingEventCt> TerminatingEvents { get; } = new List<TerminatingEventCt>();

        ///<summary>Property to manage XmlElement termination.</summary>
        
        [LxElementCtAttribute("termination", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<TradeNotionalChangeCt> Terminations { get; } = new List<TradeNotionalChangeCt>();

        ///<summary>Property to manage XmlElement novation.</summary>
        
        [LxElementCtAttribute("novation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<TradeNovationContentCt> Novations { get; } = new List<TradeNovationContentCt>();

        ///<summary>Property to manage XmlElement change.</summary>
        
        [LxElementCtAttribute("change", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<TradeChangeContentCt> Changes { get; } = new List<TradeChangeContentCt>();

        ///<summary>Property to manage XmlElement optionExercise.</summary>
        
        [LxElementCtAttribute("optionExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<OptionExerciseCt> OptionExercises { get; } = new List<OptionExerciseCt>();

        ///<summary>Property to manage XmlElement optionExpiry.</summary>
        
        [LxElementCtAttribute("optionExpiry", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<OptionExpiryCt> OptionExpiries { get; } = new List<OptionExpiryCt>();

        ///<summary>Property to manage XmlElement deClear.</summary>
        
        [LxElementCtAttribute("deClear", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<DeClearCt> DeClears { get; } = new List<DeClearCt>();

        ///<summary>Property to manage XmlElement withdrawal.</summary>
        
        [LxElementCtAttribute("withdrawal", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<WithdrawalCt> Withdrawals { get; } = new List<WithdrawalCt>();

        ///<summary>Property to manage XmlElement additionalEvent.</summary>
        
        [LxElementCtAttribute("additionalEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<AdditionalEventCt> AdditionalEvents { get; } = new List<AdditionalEventCt>();

        ///<summary>Property to manage XmlElement clearingStatusItem.</summary>
        
        [LxElementCtAttribute("clearingStatusItem", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<ClearingStatusItemCt> ClearingStatusItems { get; } = new List<ClearingStatusItemCt>();

        ///<summary>Property to manage XmlElement party.</summary>
        
        [LxElementCtAttribute("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<PartyCt> Parties { get; } = new List<PartyCt>();

        ///<summary>Property to manage XmlElement account.</summary>
        
        [LxElementCtAttribute("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<AccountCt> Accounts { get; } = new List<AccountCt>();
    }
}
