using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("Party", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// The element name for the partyName element
    /// </summary>
    [LxElementCt(@"partyName", @"http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
    public PartyNameCt PartyName { get; set;  }

    /// <summary>
    /// Country of the party.
    /// </summary>
    [LxElementCt(@"country", @"http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
    public CountryCodeCt Country { get; set;  }

    /// <summary>
    /// Type of Organization
    /// </summary>
    [LxElementCt(@"organizationType", @"http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
    public OrganizationTypeCt OrganizationType { get; set;  }

    /// <summary>
    /// The element name for the contactInfo element
    /// </summary>
    [LxElementCt(@"contactInfo", @"http://www.fpml.org/FpML-5/reporting",MinOccurs = 0, MaxOccurs = 1)]
    public ContactInformationCt ContactInfo { get; set;  }

    /// <summary>
    /// A unique identification of a party, used for intra-document reference
    /// resolution. This information item is the cornerstone of the mechanism for
    /// resolving internal references between information items.
    /// </summary>
    [LxAttribute("id", @"", LxValueType.Value, XsdType.XsId, Required = true)]
    public string Id { get; set; } = "";

    /// <summary>
    /// An element of type <see cref="PartyIdCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"partyId", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<PartyIdCt> PartyIds { get; } = new List<PartyIdCt>();

    /// <summary>
    /// An element of type <see cref="IndustryClassificationCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"classification", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<IndustryClassificationCt> Classifications { get; } = new List<IndustryClassificationCt>();

    /// <summary>
    /// An element of type <see cref="CreditRatingCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"creditRating", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<CreditRatingCt> CreditRatings { get; } = new List<CreditRatingCt>();

    /// <summary>
    /// An element of type <see cref="RegionCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"region", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<RegionCt> Regions { get; } = new List<RegionCt>();

    /// <summary>
    /// An element of type <see cref="GoverningLawCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"jurisdiction", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<GoverningLawCt> Jurisdictions { get; } = new List<GoverningLawCt>();

    /// <summary>
    /// An element of type <see cref="PartyRelationshipCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"relatedParty", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<PartyRelationshipCt> RelatedParties { get; } = new List<PartyRelationshipCt>();

    /// <summary>
    /// An element of type <see cref="BusinessUnitCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"businessUnit", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<BusinessUnitCt> BusinessUnits { get; } = new List<BusinessUnitCt>();

    /// <summary>
    /// An element of type <see cref="PersonCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"person", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<PersonCt> Persons { get; } = new List<PersonCt>();
    #endregion	
  }
}
