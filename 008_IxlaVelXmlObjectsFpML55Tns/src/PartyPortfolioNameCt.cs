using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartyPortfolioName", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyPortfolioNameCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// The element name for the id element
    /// </summary>
    [LxAttribute("id", @"", LxValueType.Value, XsdType.XsId)]
    public string Id { get; set;  }

    /// <summary>
    /// The element name for the partyReference element
    /// </summary>
    [LxElementCt(@"partyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyReferenceCt PartyReference { get; set;  }

    /// <summary>
    /// An element of type <see cref="PortfolioNameCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"portfolioName", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<PortfolioNameCt> PortfolioNames { get; } = new List<PortfolioNameCt>();
    #endregion	
  }
}
