using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartyMessageInformation", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyMessageInformationCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// The element name for the partyReference element
    /// </summary>
    [LxElementCt(@"partyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyReferenceCt PartyReference { get; set;  }
    #endregion	
  }
}
