using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
  /// <summary>
  /// The definition of a complex type. The model group is derived from a complex type containing
  /// an element only content model
  /// </summary>
  [LxSimpleComplexTypeDefinition("PartyRelationshipDocumentation", @"http://www.fpml.org/FpML-5/reporting")]
  public class PartyRelationshipDocumentationCt
  {
    #region Public Properties - Model Elements, Values and Attributes

    /// <summary>
    /// An element of type <see cref="MasterAgreementCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"masterAgreement", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<MasterAgreementCt> MasterAgreements { get; } = new List<MasterAgreementCt>();

    /// <summary>
    /// An element of type <see cref="CreditSupportAgreementCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"creditSupportAgreement", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<CreditSupportAgreementCt> CreditSupportAgreements { get; } = new List<CreditSupportAgreementCt>();

    /// <summary>
    /// An element of type <see cref="GenericAgreementCt"/> with a min occurs of 0 and a max occurs of -1
    /// </summary>
    [LxElementCt(@"agreement", @"http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 2147483647)]
    public List<GenericAgreementCt> Agreements { get; } = new List<GenericAgreementCt>();
    #endregion	
  }
}
