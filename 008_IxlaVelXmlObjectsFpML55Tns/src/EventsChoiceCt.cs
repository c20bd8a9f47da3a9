namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Attribution;
    
    /// <summary>
    /// .NET Code First Complex Type EventsChoice(http://www.fpml.org/FpML-5/reporting)
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("EventsChoice", "http://www.fpml.org/FpML-5/reporting")]
    public class EventsChoiceCt
    {
        ///<summary>Property to manage XmlElement originatingEvent.</summary>
        
        [LxElementCtAttribute("originatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public OriginatingEventCt OriginatingEvent { get; set; }

        ///<summary>Property to manage XmlElement trade.</summary>
        
        [LxElementCtAttribute("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeCt Trade { get; set; }

        ///<summary>Property to manage XmlElement amendment.</summary>
        
        [LxElementCtAttribute("amendment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeAmendmentContentCt Amendment { get; set; }

        ///<summary>Property to manage XmlElement increase.</summary>
        
        [LxElementCtAttribute("increase", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeNotionalChangeCt Increase { get; set; }

        ///<summary>Property to manage XmlElement terminatingEvent.</summary>
        
        [LxElementCtAttribute("terminatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TerminatingEventCt TerminatingEvent { get; set; }

        ///<summary>Property to manage XmlElement termination.</summary>
        
        [LxElementCtAttribute("termination", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeNotionalChangeCt Termination { get; set; }

        ///<summary>Property to manage XmlElement novation.</summary>
        
        [LxElementCtAttribute("novation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeNovationContentCt Novation { get; set; }

        ///<summary>Property to manage XmlElement change.</summary>
        
        [LxElementCtAttribute("change", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public TradeChangeContentCt Change { get; set; }

        ///<summary>Property to manage XmlElement optionExercise.</summary>
        
        [LxElementCtAttribute("optionExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public OptionExerciseCt OptionExercise { get; set; }

        ///<summary>Property to manage XmlElement deClear.</summary>
        
        [LxElementCtAttribute("deClear", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DeClearCt DeClear { get; set; }

        ///<summary>Property to manage XmlElement withdrawal.</summary>
        
        [LxElementCtAttribute("withdrawal", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public WithdrawalCt Withdrawal { get; set; }

        ///<summary>Property to manage XmlElement additionalEvent.</summary>
        
        [LxElementCtAttribute("additionalEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdditionalEventCt AdditionalEvent { get; set; }

        ///<summary>Property to manage XmlElement optionExpiry.</summary>
        
        [LxElementCtAttribute("optionExpiry", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue )]
        public List<OptionExpiryCt> OptionExpiries { get; } = new List<OptionExpiryCt>();
    }
}
