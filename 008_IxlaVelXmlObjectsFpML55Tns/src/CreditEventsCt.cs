/*
 * Holds the credit events that apply to a trade as a set of independent properties, which an
 * attribute-driven XML mapper reads and fills. Each property's attribute gives its XML name, its
 * namespace and its occurrence bounds, and every element here may appear zero or one time. Simple
 * events are nullable flags and richer events are nested complex types. No property depends on
 * another, so they can be set in any order.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
  using System.Runtime.Versioning;
  using IxlaVel.XmlObjects;
  using IxlaVel.XmlObjects.Attribution;

  /// <summary>
  ///  A representation of a CreditEvents.
  /// </summary>
  [LxSimpleComplexTypeDefinition("CreditEvents", "http://www.fpml.org/FpML-5/reporting")]
  public class CreditEventsCt  {
    /// <summary>
    /// Mapped to an unqualified attribute of type xs:ID, so any value given must be unique among ID
    /// values in the same XML document; it may stay null because the attribute is not marked
    /// required.
    /// </summary>
    [LxAttribute("id", "", LxValueType.None, XsdType.XsId)]
    public string Id {get; set;}

    /// <summary>
    /// Declared as bool? so three states stay apart: true, false, and null for no value.
    /// MinOccurs=0 lets the element be absent, and the other boolean events below follow the same
    /// pattern.
    /// </summary>
    [LxElementValue("bankruptcy", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? Bankruptcy {get; set;}

    /// <summary>
    /// Failure to pay is a nested complex type rather than a flag, so it can hold more than true or
    /// false; like every object member here it is null on a new instance.
    /// </summary>
    [LxElementCt("failureToPay", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public FailureToPayCt FailureToPay {get; set;}

    [LxElementValue("failureToPayPrincipal", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? FailureToPayPrincipal {get; set;}

    [LxElementValue("failureToPayInterest", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? FailureToPayInterest {get; set;}

    [LxElementValue("obligationDefault", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? ObligationDefault {get; set;}

    [LxElementValue("obligationAcceleration", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? ObligationAcceleration {get; set;}

    [LxElementValue("repudiationMoratorium", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? RepudiationMoratorium {get; set;}

    /// <summary>
    /// Restructuring is also a nested complex type, and it stays null until a caller assigns one.
    /// </summary>
    [LxElementCt("restructuring", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public RestructuringCt Restructuring {get; set;}

    [LxElementValue("distressedRatingsDowngrade", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? DistressedRatingsDowngrade {get; set;}

    [LxElementValue("maturityExtension", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? MaturityExtension {get; set;}

    [LxElementValue("writedown", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? Writedown {get; set;}

    [LxElementValue("impliedWritedown", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.XsBoolean, MinOccurs=0, MaxOccurs=1)]
    public bool? ImpliedWritedown {get; set;}

    /// <summary>
    /// Reuses the shared money type, so the default requirement has the same shape as other money
    /// amounts in the model.
    /// </summary>
    [LxElementCt("defaultRequirement", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public MoneyCt DefaultRequirement {get; set;}

    /// <summary>
    /// Nested notice terms, mapped with the same zero-or-one bound as the other members.
    /// </summary>
    [LxElementCt("creditEventNotice", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
    public CreditEventNoticeCt CreditEventNotice {get; set;}
  }
}
