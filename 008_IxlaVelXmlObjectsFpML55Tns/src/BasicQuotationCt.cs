/*
 * Describes one quoted value together with the context needed to read it: what is measured, its
 * units, side, currency, timing, source and the dates it applies to. An id attribute lets other
 * elements refer to this quote. Every element is optional and single except the information
 * sources, which may repeat without limit and are kept in a get-only list.
 */
using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("BasicQuotation", "http://www.fpml.org/FpML-5/reporting")]
	public class BasicQuotationCt
	{
		/// <summary>
		/// The id is declared as xs:ID, so it must be unique within one XML document to be a valid
		/// target for references.
		/// </summary>
		[LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
		public string? Id { get; set; }

		/// <summary>
		/// The numeric quote itself, held as BigDecimal to match xs:decimal.
		/// </summary>
		[LxElementValue("value", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? Value1 { get; set; }

		[LxElementCt("measureType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AssetMeasureTypeCt? MeasureType { get; set; }

		[LxElementCt("quoteUnits", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PriceQuoteUnitsCt? QuoteUnits { get; set; }

		/// <summary>
		/// Side is mapped as an enum value rather than as free text.
		/// </summary>
		[LxElementValue("side", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs = 0, MaxOccurs = 1)]
		public QuotationSideEnumEnum? Side { get; set; }

		[LxElementCt("currency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CurrencyCt? Currency { get; set; }

		[LxElementCt("currencyType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReportingCurrencyTypeCt? CurrencyType { get; set; }

		[LxElementCt("timing", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public QuoteTimingCt? Timing { get; set; }

		[LxElementCt("businessCenter", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BusinessCenterCt? BusinessCenter { get; set; }

		[LxElementCt("exchangeId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ExchangeIdCt? ExchangeId { get; set; }

		[LxElementCt("pricingModel", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public PricingModelCt? PricingModel { get; set; }

		/// <summary>
		/// Time and ExpiryTime are declared as xs:dateTime while ValuationDate between them is
		/// xs:date, though all three use LxDateTime.
		/// </summary>
		[LxElementValue("time", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? Time { get; set; }

		[LxElementValue("valuationDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? ValuationDate { get; set; }

		[LxElementValue("expiryTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? ExpiryTime { get; set; }

		[LxElementCt("cashflowType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CashflowTypeCt? CashflowType { get; set; }

		[LxElementCt("informationSource", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<InformationSourceCt> InformationSources { get; } = new List<InformationSourceCt>();
	}
}
