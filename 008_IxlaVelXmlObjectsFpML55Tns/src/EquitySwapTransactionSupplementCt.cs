namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Attribution;
    
    /// <summary>
    /// .NET Code First Complex Type EquitySwapTransactionSupplement(http://www.fpml.org/FpML-5/reporting)
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("EquitySwapTransactionSupplement", "http://www.fpml.org/FpML-5/reporting")]
    public class EquitySwapTransactionSupplementCt : ReturnSwapBaseCt
    {
        ///<summary>Property to manage XmlElement mutualEarlyTermination.</summary>
        
        [LxElementValueAttribute("mutualEarlyTermination", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? MutualEarlyTermination { get; set; }

        ///<summary>Property to manage XmlElement optionalEarlyTermination.</summary>
        
        [LxElementValueAttribute("optionalEarlyTermination", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? OptionalEarlyTermination { get; set; }

        ///<summary>Property to manage XmlElement optionalEarlyTerminationDate.</summary>
        
        [LxElementValueAttribute("optionalEarlyTerminationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public EarlyTerminationDateEnumEnum? OptionalEarlyTerminationDate { get; set; }

        ///<summary>Property to manage XmlElement optionalEarlyTerminationElectingPartyReference.</summary>
        
        [LxElementCtAttribute("optionalEarlyTerminationElectingPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt OptionalEarlyTerminationElectingPartyReference { get; set; }

        ///<summary>Property to manage XmlElement breakFundingRecovery.</summary>
        
        [LxElementValueAttribute("breakFundingRecovery", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? BreakFundingRecovery { get; set; }

        ///<summary>Property to manage XmlElement breakFeeElection.</summary>
        
        [LxElementValueAttribute("breakFeeElection", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public FeeElectionEnumEnum? BreakFeeElection { get; set; }

        ///<summary>Property to manage XmlElement breakFeeRate.</summary>
        
        [LxElementValueAttribute("breakFeeRate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1, MinInclusive = "0")]
        public BigDecimal? BreakFeeRate { get; set; }

        ///<summary>Property to manage XmlElement multipleExchangeIndexAnnexFallback.</summary>
        
        [LxElementValueAttribute("multipleExchangeIndexAnnexFallback", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? MultipleExchangeIndexAnnexFallback { get; set; }

        ///<summary>Property to manage XmlElement componentSecurityIndexAnnexFallback.</summary>
        
        [LxElementValueAttribute("componentSecurityIndexAnnexFallback", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? ComponentSecurityIndexAnnexFallback { get; set; }

        ///<summary>Property to manage XmlElement localJurisdiction.</summary>
        
        [LxElementCtAttribute("localJurisdiction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CountryCodeCt LocalJurisdiction { get; set; }

        ///<summary>Property to manage XmlElement relevantJurisdiction.</summary>
        
        [LxElementCtAttribute("relevantJurisdiction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CountryCodeCt RelevantJurisdiction { get; set; }

        ///<summary>Property to manage XmlElement extraordinaryEvents.</summary>
        
        [LxElementCtAttribute("extraordinaryEvents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExtraordinaryEventsCt ExtraordinaryEvents { get; set; }
    }
}
