/*
 * Describes a credit support agreement through three optional parts: a coded type, a date and an
 * identifier. The type and identifier are nested complex types, while the date is mapped straight
 * to an element value.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System;
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CreditSupportAgreement.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CreditSupportAgreement", "http://www.fpml.org/FpML-5/reporting")]
  public class CreditSupportAgreementCt  {
    [LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CreditSupportAgreementTypeCt Type {get; set;}

    /// <summary>
    /// A nullable LxDateTime mapped as xs:date, so only a calendar date belongs in the element;
    /// null means the agreement date is absent.
    /// </summary>
    [LxElementValue("date", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsDate, MinOccurs=0, MaxOccurs=1)]
    public LxDateTime? Date {get; set;}

    [LxElementCt("identifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CreditSupportAgreementIdentifierCt Identifier {get; set;}
  }
}
