namespace IxlaVel.XmlObjects.FpML55.Tns
{
    using System;
    using System.Xml;
    using System.Numerics;
    using IxlaVel.XmlObjects.Runtime;
    using IxlaVel.XmlObjects.Attribution;
    
    /// <summary>
    /// .NET Code First Complex Type EquityValuation(http://www.fpml.org/FpML-5/reporting)
    /// </summary>
    [LxSimpleComplexTypeDefinitionAttribute("EquityValuation", "http://www.fpml.org/FpML-5/reporting")]
    public class EquityValuationCt
    {
        ///<summary>Property to manage XmlAttribute id.</summary>
        
        [LxAttributeAttribute("id",  "", LxValueType.Value, XsdType.NMTOKEN)]
        public string Id { get; set; }

        ///<summary>Property to manage XmlElement valuationDate.</summary>
        
        [LxElementCtAttribute("valuationDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableDateOrRelativeDateSequenceCt ValuationDate { get; set; }

        ///<summary>Property to manage XmlElement valuationDates.</summary>
        
        [LxElementCtAttribute("valuationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableRelativeOrPeriodicDatesCt ValuationDates1 { get; set; }

        ///<summary>Property to manage XmlElement valuationTimeType.</summary>
        
        [LxElementValueAttribute("valuationTimeType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public TimeTypeEnumEnum? ValuationTimeType { get; set; }

        ///<summary>Property to manage XmlElement valuationTime.</summary>
        
        [LxElementCtAttribute("valuationTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCenterTimeCt ValuationTime { get; set; }

        ///<summary>Property to manage XmlElement futuresPriceValuation.</summary>
        
        [LxElementValueAttribute("futuresPriceValuation", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? FuturesPriceValuation { get; set; }

        ///<summary>Property to manage XmlElement optionsPriceValuation.</summary>
        
        [LxElementValueAttribute("optionsPriceValuation", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? OptionsPriceValuation { get; set; }

        ///<summary>Property to manage XmlElement numberOfValuationDates.</summary>
        
        [LxElementValueAttribute("numberOfValuationDates", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.positiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public BigInteger? NumberOfValuationDates { get; set; }

        ///<summary>Property to manage XmlElement dividendValuationDates.</summary>
        
        [LxElementCtAttribute("dividendValuationDates", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AdjustableRelativeOrPeriodicDatesCt DividendValuationDates { get; set; }

        ///<summary>Property to manage XmlElement fPVFinalPriceElectionFallback.</summary>
        
        [LxElementValueAttribute("fPVFinalPriceElectionFallback", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enumeration, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public FPVFinalPriceElectionFallbackEnumEnum? FPVFinalPriceElectionFallback { get; set; }
    }
}
