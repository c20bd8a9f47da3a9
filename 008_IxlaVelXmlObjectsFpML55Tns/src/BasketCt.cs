/*
 * Models a basket asset as an extension of AssetCt: optional open units, divisor, version, name
 * and currency, plus unbounded lists of constituents and identifiers. The constituents are
 * BasketConstituentCt objects, whose own asset slot can again hold a basket.
 */
using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("Basket", "http://www.fpml.org/FpML-5/reporting")]
	public class BasketCt : AssetCt
	{
		[LxElementValue("openUnits", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? OpenUnits { get; set; }

		[LxElementValue("basketDivisor", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDecimal, MinOccurs = 0, MaxOccurs = 1)]
		public BigDecimal? BasketDivisor { get; set; }

		/// <summary>
		/// BigInteger can hold negative numbers, so the non-negative range comes only from the
		/// xs:nonNegativeInteger type named in the attribute.
		/// </summary>
		[LxElementValue("basketVersion", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdNonNegativeInteger, MinOccurs = 0, MaxOccurs = 1)]
		public System.Numerics.BigInteger? BasketVersion { get; set; }

		[LxElementCt("basketName", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BasketNameCt? BasketName { get; set; }

		[LxElementCt("basketCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CurrencyCt? BasketCurrency { get; set; }

		/// <summary>
		/// Both lists are get-only and start empty.
		/// </summary>
		[LxElementCt("basketConstituent", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<BasketConstituentCt> BasketConstituents { get; } = new List<BasketConstituentCt>();

		[LxElementCt("basketId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<BasketIdCt> BasketIds { get; } = new List<BasketIdCt>();
	}
}
