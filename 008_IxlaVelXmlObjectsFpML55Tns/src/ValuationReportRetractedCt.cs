using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;


namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// C# representation of the FpML complexType ValuationReportRetractedCt
    /// </summary>
    [LxSimpleComplexTypeDefinition("ValuationReportRetracted", "http://www.fpml.org/FpML-5/reporting")]
    public class ValuationReportRetractedCt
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
      /// Gets the PartyTradeIdentifiers List field this element<br/>
      /// [XSD] element : partyTradeIdentifier , min-occurs : 0 , max-occurs : unbounded
      /// </summary>
      [LxElementCt("partyTradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
      public List<PartyTradeIdentifierCt> PartyTradeIdentifiers { get; } = new List<PartyTradeIdentifierCt>();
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
    }
}
