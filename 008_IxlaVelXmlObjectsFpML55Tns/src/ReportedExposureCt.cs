/*
 * Describes one reported exposure as a set of optional classification elements, each declared zero
 * or one times, followed by repeating elements held in lists. Single-valued members are nullable,
 * so an absent element reads as null. List members are get-only and start empty, so they are never
 * null and callers add items rather than assign a list. The Exposures list holds further
 * ReportedExposureCt instances, so exposures can nest to any depth as a tree whose leaves have an
 * empty Exposures list.
 */
#pragma warning disable CS1591

using System.Collections.Generic;

using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("ReportedExposure","http://www.fpml.org/FpML-5/reporting")]
	public class ReportedExposureCt {
		[LxElementCtAttribute("region","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RegionCt? Region {get;set;}
		[LxElementCtAttribute("country","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CountryCodeCt? Country {get;set;}
		[LxElementCtAttribute("counterpartyType","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ExposurePartyTypeCt? CounterpartyType {get;set;}
		[LxElementCtAttribute("creditRating","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CreditRatingCt? CreditRating {get;set;}
		[LxElementCtAttribute("partyReference","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PartyReferenceCt? PartyReference {get;set;}
		[LxElementCtAttribute("accountReference","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AccountReferenceCt? AccountReference {get;set;}
		/// <summary>
		/// A nullable bool separates an absent cleared element (null) from an explicit false.
		/// </summary>
		[LxElementValueAttribute("cleared","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdBoolean, MinOccurs=0, MaxOccurs=1)]
		public bool? Cleared {get;set;}
		[LxElementCtAttribute("industryClassification","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public IndustryClassificationCt? IndustryClassification {get;set;}
		[LxElementCtAttribute("assetClass","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public AssetClassCt? AssetClass {get;set;}
		[LxElementCtAttribute("currency","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CurrencyCt? Currency {get;set;}
		[LxElementCtAttribute("underlyingAsset","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ExposureUnderlyingAssetCt? UnderlyingAsset {get;set;}
		[LxElementCtAttribute("exposureType","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public ExposureTypeCt? ExposureType {get;set;}
		[LxElementCtAttribute("indexTenor","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PeriodCt? IndexTenor {get;set;}
		[LxElementCtAttribute("sector","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public SectorCt? Sector {get;set;}
		[LxElementCtAttribute("sectorType","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public SectorTypeCt? SectorType {get;set;}
		[LxElementCtAttribute("seniority","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public CreditSeniorityCt? Seniority {get;set;}
		[LxElementCtAttribute("restructuring","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public RestructuringCt? Restructuring {get;set;}
		/// <summary>
		/// The element is declared xsd:decimal and held as BigDecimal; null means there is no
		/// coupon rate element.
		/// </summary>
		[LxElementValueAttribute("couponRate","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs=0, MaxOccurs=1)]
		public BigDecimal? CouponRate {get;set;}
		/// <summary>
		/// The pattern describes a four-digit year starting with 1 or 2, a hyphen, and a two-digit
		/// month starting with 0 or 1; the value stays a plain string rather than a date type.
		/// </summary>
		[LxElementValueAttribute("futuresEquivalentMonth","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs=0, MaxOccurs=1 ,Pattern="[1-2][0-9][0-9][0-9]-[0-1][0-9]")]
		public string? FuturesEquivalentMonth {get;set;}
		/// <summary>
		/// Uses the same year-hyphen-month pattern as FuturesEquivalentMonth.
		/// </summary>
		[LxElementValueAttribute("priceReferenceMonth","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs=0, MaxOccurs=1 ,Pattern="[1-2][0-9][0-9][0-9]-[0-1][0-9]")]
		public string? PriceReferenceMonth {get;set;}
		/// <summary>
		/// LxValueType.Enum with XsdType.XsdEnum binds this element to PutCallEnumEnum, and it is
		/// null when absent.
		/// </summary>
		[LxElementValueAttribute("optionType","http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.XsdEnum, MinOccurs=0, MaxOccurs=1)]
		public PutCallEnumEnum? OptionType {get;set;}
		/// <summary>
		/// Declared as xsd:date but stored as LxDateTime.
		/// </summary>
		[LxElementValueAttribute("expirationDate","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs=0, MaxOccurs=1)]
		public LxDateTime? ExpirationDate {get;set;}
		/// <summary>
		/// From here on each element may repeat without bound (MaxOccurs int.MaxValue), and an
		/// empty list stands for zero occurrences.
		/// </summary>
		[LxElementCtAttribute("relatedParty","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<RelatedPartyCt> RelatedParties { get; } = new List<RelatedPartyCt>();
		[LxElementCtAttribute("category","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<TradeCategoryCt> Categories { get; } = new List<TradeCategoryCt>();
		[LxElementCtAttribute("productType","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<ProductTypeCt> ProductTypes { get; } = new List<ProductTypeCt>();
		[LxElementCtAttribute("productId","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<ProductIdCt> ProductIds { get; } = new List<ProductIdCt>();
		/// <summary>
		/// Reuses ExposureUnderlyingAssetCt, the same type as the single UnderlyingAsset element,
		/// for any number of related assets.
		/// </summary>
		[LxElementCtAttribute("relatedAsset","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<ExposureUnderlyingAssetCt> RelatedAssets { get; } = new List<ExposureUnderlyingAssetCt>();
		[LxElementCtAttribute("quote","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<BasicQuotationCt> Quotes { get; } = new List<BasicQuotationCt>();
		/// <summary>
		/// This list refers back to its own type: each child exposure has its own Exposures list,
		/// so walking the structure means recursing until reaching empty lists.
		/// </summary>
		[LxElementCtAttribute("exposure","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<ReportedExposureCt> Exposures { get; } = new List<ReportedExposureCt>();
	}
}
