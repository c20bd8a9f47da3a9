/*
 * Describes a cross-currency method through optional reference banks, an optional quotation rate
 * type, and any number of cash settlement currencies.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CrossCurrencyMethod.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CrossCurrencyMethod", "http://www.fpml.org/FpML-5/reporting")]
  public class CrossCurrencyMethodCt  {
    [LxElementCt("cashSettlementReferenceBanks", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CashSettlementReferenceBanksCt CashSettlementReferenceBanks {get; set;}

    /// <summary>
    /// A nullable enum mapped with LxValueType.Enum; null means no quotation rate type element,
    /// while a set value must be one of the enum's members.
    /// </summary>
    [LxElementValue("quotationRateType", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enum, MinOccurs=0, MaxOccurs=1)]
    public QuotationRateTypeEnumEnum? QuotationRateType {get; set;}

    /// <summary>
    /// Get-only and created with the object, so the list is never null and cannot be swapped;
    /// callers add currencies to it. MaxOccurs of Int32.MaxValue marks the count as unbounded, and
    /// an empty list is valid since MinOccurs is 0.
    /// </summary>
    [LxElementCt("cashSettlementCurrency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<CurrencyCt> CashSettlementCurrencies {get; } = new List<CurrencyCt>();
  }
}
