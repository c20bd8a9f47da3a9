/*
 * Extends the document base type with a data document's content: optional on-behalf-of and
 * originating event parts, then unbounded lists of validations, trades, portfolios, parties and
 * accounts. Every list is created with the object, so the lists are never null.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a DataDocument.
  /// </summary>
  [LxSimpleComplexTypeDefinition("DataDocument", "http://www.fpml.org/FpML-5/reporting")]
  public class DataDocumentCt : DocumentCt {
    [LxElementCt("onBehalfOf", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public OnBehalfOfCt OnBehalfOf {get; set;}

    [LxElementCt("originatingEvent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public OriginatingEventCt OriginatingEvent {get; set;}

    /// <summary>
    /// Get-only list: callers add validations to it but cannot replace it; MaxOccurs of
    /// Int32.MaxValue stands for an unbounded count.
    /// </summary>
    [LxElementCt("validation", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<ValidationCt> Validations {get; } = new List<ValidationCt>();

    /// <summary>
    /// Trades may number from zero upward; an empty list is valid since MinOccurs is 0.
    /// </summary>
    [LxElementCt("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<TradeCt> Trades {get; } = new List<TradeCt>();

    [LxElementCt("portfolio", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<PortfolioCt> Portfolios {get; } = new List<PortfolioCt>();

    /// <summary>
    /// Parties and accounts follow the same get-only, unbounded list pattern as the trades.
    /// </summary>
    [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<PartyCt> Parties {get; } = new List<PartyCt>();

    [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
    public List<AccountCt> Accounts {get; } = new List<AccountCt>();
  }
}
