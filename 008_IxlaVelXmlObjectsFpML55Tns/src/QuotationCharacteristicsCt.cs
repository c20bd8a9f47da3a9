/*
 * Describes how a quotation is characterised: measure, units, side, currency, timing, venue,
 * pricing model, dates and information sources, each as an optional child element. A single-valued
 * element is a reference or nullable property that stays null when the element is absent. The
 * repeatable information sources sit in a list that is created up front. No member depends on
 * another, and the class requires no order of calls. The attribute metadata alone ties each
 * property to its element name, namespace, schema type and occurrence bounds.
 */
using System;
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("QuotationCharacteristics", "http://www.fpml.org/FpML-5/reporting")]
    public class QuotationCharacteristicsCt
        
    {
		
        [LxElementCt("measureType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AssetMeasureTypeCt MeasureType {get;set;}

        [LxElementCt("quoteUnits", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PriceQuoteUnitsCt QuoteUnits {get;set;}

        /// <summary>
        /// The enum is nullable so that a missing side element can be told apart from every enum
        /// member, including the default one.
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
        /// Time and ExpiryTime use the dateTime schema type and ValuationDate uses date, but all
        /// three share the nullable LxDateTime type.
        /// </summary>
        [LxElementValue("time", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? Time {get;set;}

        [LxElementValue("valuationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.Date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ValuationDate {get;set;}

        [LxElementValue("expiryTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? ExpiryTime {get;set;}

        [LxElementCt("cashflowType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CashflowTypeCt CashflowType {get;set;}

        /// <summary>
        /// The list can hold any number of items. It is created once and has no setter, so it is
        /// never null.
        /// </summary>
        [LxElementCt("informationSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<InformationSourceCt> InformationSources {get;} = new List<InformationSourceCt>();
		
        public QuotationCharacteristicsCt ()
        {
                
        }
    }
}
