/*
 * Represents one quotation: an optional decimal value, the same optional descriptive elements that
 * QuotationCharacteristicsCt declares, and repeatable sensitivity sets. The two classes are not
 * related by inheritance here, so their shared members are declared twice and must be edited in
 * both places to stay aligned. A single element is null when it is absent, and the two repeating
 * elements are lists created at construction.
 */
using System;
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Quotation", "http://www.fpml.org/FpML-5/reporting")]
    public class QuotationCt
        
    {
		
        /// <summary>
        /// The property is named Value1, while the element name given in the attribute is value. A
        /// null here means the value element is absent, which is not the same as a zero value.
        /// </summary>
        [LxElementValue("value", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? Value1 {get;set;}

        [LxElementCt("measureType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AssetMeasureTypeCt MeasureType {get;set;}

        [LxElementCt("quoteUnits", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PriceQuoteUnitsCt QuoteUnits {get;set;}

        /// <summary>
        /// The enum is nullable, as in QuotationCharacteristicsCt, so null means no side was given.
        /// </summary>
        [LxElementValue("side", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
        public QuotationSideEnumEnum? Side {get;set;}

        [LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CurrencyCt Currency {get;set;}

        [LxElementCt("currencyType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReportingCurrencyTypeCt CurrencyType {get;set;}

        [LxElementCt("timing", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QuoteTimingCt Timing {get;set;}

        [LxElementCt("businessCenter", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCenterCt BusinessCenter {get;set;}

        [LxElementCt("exchangeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ExchangeIdCt ExchangeId {get;set;}

        [LxElementCt("pricingModel", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PricingModelCt PricingModel {get;set;}

        /// <summary>
        /// Time and ExpiryTime carry dateTime values and ValuationDate carries a date. All three
        /// are nullable, so a missing element stays null.
        /// </summary>
        [LxElementValue("time", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? Time {get;set;}

        [LxElementValue("valuationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ValuationDate {get;set;}

        [LxElementValue("expiryTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ExpiryTime {get;set;}

        [LxElementCt("cashflowType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CashflowTypeCt CashflowType {get;set;}

        [LxElementCt("informationSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<InformationSourceCt> InformationSources {get;} = new List<InformationSourceCt>();

        /// <summary>
        /// Like InformationSources, this list is created at construction and has no setter. Callers
        /// fill it in place, and it may stay empty.
        /// </summary>
        [LxElementCt("sensitivitySet", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<SensitivitySetCt> SensitivitySets {get;} = new List<SensitivitySetCt>();
		
        public QuotationCt ()
        {
                
        }
    }
}
