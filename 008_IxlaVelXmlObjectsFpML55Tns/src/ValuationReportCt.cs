using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationReportCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("ValuationReport", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationReportCt
      : NotificationMessageCt
    {
      /// <summary>
      /// Gets or Sets the ReportIdentification field of this element<br/>
      /// [XSD] element : reportIdentification , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("reportIdentification", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public ReportIdentificationCt ReportIdentification { get; set; }
      /// <summary>
      /// Gets or Sets the ReportContents field of this element<br/>
      /// [XSD] element : reportContents , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("reportContents", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public ReportContentsCt ReportContents { get; set; }
      /// <summary>
      /// Gets or Sets the AsOfDate field of this element<br/>
      /// [XSD] element : asOfDate , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("asOfDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public IdentifiedDateCt AsOfDate { get; set; }
      /// <summary>
      /// Gets or Sets the AsOfTime field of this element<br/>
      /// [XSD] element : asOfTime , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementValue("asOfTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.Time, MinOccurs = 0, MaxOccurs = 1)]
      public LxDateTime? AsOfTime { get; set; }
      /// <summary>
      /// Gets or Sets the GeneratedDateTime field of this element<br/>
      /// [XSD] element : generatedDateTime , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementValue("generatedDateTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Simple, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
      public LxDateTime? GeneratedDateTime { get; set; }
      /// <summary>
      /// Gets or Sets the Market field of this element<br/>
      /// [XSD] element : market , min-occurs : 0 , max-occurs : 1
      /// </summary>
      [LxElementCt("market", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
      public MarketCt Market { get; set; }
      /// <summary>
      /// Gets the Parties List field this element<br/>
      /// [XSD] element : party , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("party", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<PartyCt> Parties { get; } = new List<PartyCt>();
      /// <summary>
      /// Gets the Accounts List field this element<br/>
      /// [XSD] element : account , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("account", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<AccountCt> Accounts { get; } = new List<AccountCt>();
      /// <summary>
      /// Gets the PortfolioValuationItems List field this element<br/>
      /// [XSD] element : portfolioValuationItem , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("portfolioValuationItem", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<PortfolioValuationItemCt> PortfolioValuationItems { get; } = new List<PortfolioValuationItemCt>();
      /// <summary>
      /// Gets the TradeValuationItems List field this element<br/>
      /// [XSD] element : tradeValuationItem , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("tradeValuationItem", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<TradeValuationItemCt> TradeValuationItems { get; } = new List<TradeValuationItemCt>();
    }
}
