using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartyReport", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyReportCt : NotificationMessageCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// The element name for the asOfDate element
    /// </summary>
    [LxElementCt(@"asOfDate", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public IdentifiedDateCt AsOfDate { get; set;  }

    /// <summary>
    /// The element name for the dataSetName element
    /// </summary>
    [LxElementValue(@"dataSetName", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsNormalizedString, MinOccurs = 0, MaxOccurs = 1)]
    public string DataSetName { get; set; }

    /// <summary>
    /// The element name for the reportContents element
    /// </summary>
    [LxElementCt(@"reportContents", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public ReportContentsCt ReportContents { get; set;  }

    /// <summary>
    /// An element of type <see cref="PartyCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"party", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<PartyCt> Parties { get; } = new List<PartyCt>();

    /// <summary>
    /// An element of type <see cref="AccountCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"account", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<AccountCt> Accounts { get; } = new List<AccountCt>();
    #endregion	
  }
}
