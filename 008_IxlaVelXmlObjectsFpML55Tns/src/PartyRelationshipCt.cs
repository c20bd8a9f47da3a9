using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartyRelationship", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyRelationshipCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// The element name for the partyReference element
    /// </summary>
    [LxElementCt(@"partyReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyReferenceCt PartyReference { get; set;  }

    /// <summary>
    /// The element name for the accountReference element
    /// </summary>
    [LxElementCt(@"accountReference", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public AccountReferenceCt AccountReference { get; set;  }

    /// <summary>
    /// The element name for the role element
    /// </summary>
    [LxElementCt(@"role", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyRoleCt Role { get; set;  }

    /// <summary>
    /// The element name for the type element
    /// </summary>
    [LxElementCt(@"type", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyRoleTypeCt Type { get; set;  }

    /// <summary>
    /// The element name for the effectiveDate element
    /// </summary>
    [LxElementValue(@"effectiveDate", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsDate, MinOccurs = 0, MaxOccurs = 1)]
    public LxDateTime? EffectiveDate { get; set; }

    /// <summary>
    /// The element name for the terminationDate element
    /// </summary>
    [LxElementValue(@"terminationDate", @"http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsDate, MinOccurs = 0, MaxOccurs = 1)]
    public LxDateTime? TerminationDate { get; set; }

    /// <summary>
    /// The element name for the documentation element
    /// </summary>
    [LxElementCt(@"documentation", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
    public PartyRelationshipDocumentationCt Documentation { get; set;  }
    #endregion	
  }
}
