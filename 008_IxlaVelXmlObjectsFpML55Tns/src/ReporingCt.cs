using System;
using System.Collections.Generic;
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    
    /// <summary>
    /// Maps the ReferenceInformation type, which names the reference entity of a credit trade and
    /// its obligations. Every member is optional (MinOccurs 0). The Boolean and BigDecimal members
    /// are nullable, so null means the element is absent, which is distinct from an element present
    /// with the value false or zero. For example, NoReferenceObligation null and
    /// NoReferenceObligation false are two different states. Nothing here stops
    /// NoReferenceObligation or UnknownReferenceObligation being true while ReferenceObligations
    /// also holds entries, so callers must keep those consistent themselves. ReferenceObligations
    /// is get-only and created empty, so it is never null; add to it rather than replacing it. It
    /// may hold any number of entries, duplicates included, and keeps them in insertion order.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ReferenceInformation", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferenceInformationCt
    {
        /// <summary>
        /// A class representing the '<c>referenceEntity</c>' element.
        /// Specify the reference entity required.
        /// </summary>
        /// <value>A <see cref="LegalEntityCt"/> that is represented by this element.</value>
        [LxElementCt("referenceEntity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityCt ReferenceEntity { get; set; }

        /// <summary>
        /// Gets or sets the <c>noReferenceObligation</c> element value.
        /// Specify whether any reference obligation is required.
        /// </summary>
        /// <value>A <see cref="Boolean"/> containing the value of this element. </value>
        [LxElementValue("noReferenceObligation", "http://www.fpml.org/FpML-5/reporting", LxValueType.ElementValue, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
        public Boolean? NoReferenceObligation { get; set; }

        /// <summary>
        /// Gets or sets the <c>unknownReferenceObligation</c> element value.
        /// Specify whether unknown reference obligation is required.
        /// </summary>
        /// <value>A <see cref="Boolean"/> containing the value of this element. </value>
        [LxElementValue("unknownReferenceObligation", "http://www.fpml.org/FpML-5/reporting", LxValueType.ElementValue, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
        public Boolean? UnknownReferenceObligation { get; set; }

        /// <summary>
        /// Gets or sets the <c>allGuarantees</c> element value.
        /// Specify whether all guarantees can be included.
        /// </summary>
        /// <value>A <see cref="Boolean"/> containing the value of this element. </value>
        [LxElementValue("allGuarantees", "http://www.fpml.org/FpML-5/reporting", LxValueType.ElementValue, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
        public Boolean? AllGuarantees { get; set; }

        /// <summary>
        /// Gets or sets the <c>referencePrice</c> element value.
        /// Specify reference price for the reference entity or reference obligation.
        /// </summary>
        /// <value>A <see cref="BigDecimal"/> containing the value of this element. </value>
        [LxElementValue("referencePrice", "http://www.fpml.org/FpML-5/reporting", LxValueType.ElementValue, XsdType.BigDecimal, MinOccurs=0, MaxOccurs=1)]
        public BigDecimal? ReferencePrice { get; set; }

        /// <summary>
        /// Gets or sets the <c>referencePolicy</c> element value.
        /// </summary>
        /// <value>A <see cref="Boolean"/> containing the value of this element. </value>
        [LxElementValue("referencePolicy", "http://www.fpml.org/FpML-5/reporting", LxValueType.ElementValue, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
        public Boolean? ReferencePolicy { get; set; }

        /// <summary>
        /// Gets or sets the <c>securedList</c> element value.
        /// </summary>
        /// <value>A <see cref="Boolean"/> containing the value of this element. </value>
        [LxElementValue("securedList", "http://www.fpml.org/FpML-5/reporting", LxValueType.ElementValue, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
        public Boolean? SecuredList { get; set; }

        /// <summary>
        /// A collection of <see cref="ReferenceObligationCt"/> objects representing the '<c>referenceObligation</c>' element.
        /// Specify reference obligation (loan or bond only).
        /// </summary>
        /// <value>A collection of <see cref="ReferenceObligationCt"/> instances.</value>
        [LxElementCt("referenceObligation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ReferenceObligationCt> ReferenceObligations { get; } = new List<ReferenceObligationCt>();

    }

    /// <summary>
    /// Specifies a reference level.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ReferenceLevel", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferenceLevelCt
    {

        /// <summary>
        /// Gets or sets the <c>amount</c> element value.
        /// The amount for the limit value.
        /// </summary>
        /// <value>A <see cref="BigDecimal"/> containing the value of this element. </value>
        [LxElementValue("amount", "http://www.fpml.org/FpML-5/reporting", LxValueType.ElementValue, XsdType.BigDecimal, MinOccurs=0, MaxOccurs=1)]
        public BigDecimal? Amount { get; set; }

        /// <summary>
        /// A class representing the '<c>referenceLevelUnit</c>' element.
        /// Identifies the unit value.
        /// </summary>
        /// <value>A <see cref="ReferenceLevelUnitCt"/> that is represented by this element.</value>
        [LxElementCt("referenceLevelUnit", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReferenceLevelUnitCt ReferenceLevelUnit { get; set; }

    }

    /// <summary>
    /// Defines an enumerated type to identify unit values.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ReferenceLevelUnit", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferenceLevelUnitCt
    {

        /// <summary>
        /// Gets or sets the <c>weatherIndexReferenceLevelScheme</c> attribute optional value.
        /// The scheme identifier that identifies the scheme from which the reference level is taken e.g. CDD or HDD.
        /// </summary>
        /// <value>A <see cref="String" />.</value>
        [LxAttribute("weatherIndexReferenceLevelScheme", "", LxValueType.ElementValue, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/weather-index-reference-level")]
        public String WeatherIndexReferenceLevelScheme { get; set; }

        /// <summary>
        /// Gets or sets the <c>ReferenceLevelUnit</c> value value.
        /// </summary>
        /// <value>A <see cref="String" />.</value>
        [LxValue(LxValueType.ElementValue, XsdType.String, MaxLength="255")]
        public String Value { get; set; } = "";
    }

    /// <summary>
    /// Defines a reference obligation.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ReferenceObligation", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferenceObligationCt
    {
        /// <summary>
        /// A class representing the '<c>bond</c>' element.
        /// A bond obligation.
        /// </summary>
        /// <value>A <see cref="BondCt"/> that is represented by this element.</value>
        [LxElementCt("bond", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BondCt Bond { get; set; }

        /// <summary>
        /// A class representing the '<c>convertibleBond</c>' element.
        /// A convertible bond obligation.
        /// </summary>
        /// <value>A <see cref="ConvertibleBondCt"/> that is represented by this element.</value>
        [LxElementCt("convertibleBond", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ConvertibleBondCt ConvertibleBond { get; set; }

        /// <summary>
        /// A class representing the '<c>mortgage</c>' element.
        /// A mortgage obligation.
        /// </summary>
        /// <value>A <see cref="MortgageCt"/> that is represented by this element.</value>
        [LxElementCt("mortgage", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MortgageCt Mortgage { get; set; }

        /// <summary>
        /// A class representing the '<c>loan</c>' element.
        /// A borrowed money obligation.
        /// </summary>
        /// <value>A <see cref="LoanCt"/> that is represented by this element.</value>
        [LxElementCt("loan", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LoanCt Loan { get; set; }

        /// <summary>
        /// A class representing the '<c>primaryObligor</c>' element.
        /// The primary obligor entity involved in the reference obligation.
        /// </summary>
        /// <value>A <see cref="LegalEntityCt"/> that is represented by this element.</value>
        [LxElementCt("primaryObligor", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityCt PrimaryObligor { get; set; }

        /// <summary>
        /// A class representing the '<c>primaryObligorReference</c>' element.
        /// A richer representation for an entity, structured to allow sharing
        /// of information by reference.
        /// </summary>
        /// <value>A <see cref="LegalEntityReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("primaryObligorReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityReferenceCt PrimaryObligorReference { get; set; }

        /// <summary>
        /// A collection of <see cref="LegalEntityCt"/> objects representing the '<c>guarantor</c>' element.
        /// The additional guarantor or soverign involved in the reference obligation.
        /// </summary>
        /// <value>A collection of <see cref="LegalEntityCt"/> instances.</value>
        [LxElementCt("guarantor", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<LegalEntityCt> Guarantors { get; } = new List<LegalEntityCt>();

        /// <summary>
        /// A collection of <see cref="LegalEntityReferenceCt"/> objects representing the '<c>guarantorReference</c>' element.
        /// A richer representation for an entity, structured to allow sharing
        /// of information by reference.
        /// </summary>
        /// <value>A collection of <see cref="LegalEntityReferenceCt"/> instances.</value>
        [LxElementCt("guarantorReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<LegalEntityReferenceCt> GuarantorReferences { get; } = new List<LegalEntityReferenceCt>();
    }

    /// <summary>
    /// Specifies the paired reference entities for an index trade.  Used when some constituent entities in the index are not in the 'standard' reference entities.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ReferencePair", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferencePairCt
    {
        /// <summary>
        /// A class representing the '<c>referenceEntity</c>' element.
        /// Specify the unstandard reference entity required.
        /// </summary>
        /// <value>A <see cref="LegalEntityCt"/> that is represented by this element.</value>
        [LxElementCt("referenceEntity", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public LegalEntityCt ReferenceEntity { get; set; }

        /// <summary>
        /// A class representing the '<c>referenceObligation</c>' element.
        /// Specify the reference obligation for this reference pair.  This can be used to specify the  applicable LoanObligation for reference pairs and those in the reference pools/baskets.
        /// </summary>
        /// <value>A <see cref="ReferenceObligationCt"/> that is represented by this element.</value>
        [LxElementCt("referenceObligation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReferenceObligationCt ReferenceObligation { get; set; }

        /// <summary>
        /// Gets or sets the <c>noReferenceObligation</c> element value.
        /// Specify whether any reference obligation is required.
        /// </summary>
        /// <value>A <see cref="Boolean"/> containing the value of this element. </value>
        [LxElementValue("noReferenceObligation", "http://www.fpml.org/FpML-5/reporting", LxValueType.ElementValue, XsdType.Boolean, MinOccurs=0, MaxOccurs=1)]
        public Boolean? NoReferenceObligation { get; set; }

        /// <summary>
        /// A class representing the '<c>entityType</c>' element.
        /// Indicates the entity type for standard reference obligations.
        /// </summary>
        /// <value>A <see cref="EntityTypeCt"/> that is represented by this element.</value>
        [LxElementCt("entityType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public EntityTypeCt EntityType { get; set; }

    }

    /// <summary>
    /// Identifies the reference entities comprising the reference pool.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ReferencePool", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferencePoolCt
    {
        /// <summary>
        /// A collection of <see cref="ReferencePoolItemCt"/> objects representing the '<c>referencePoolItem</c>' element.
        /// A component of the reference pool.
        /// </summary>
        /// <value>A collection of <see cref="ReferencePoolItemCt"/> instances.</value>
        [LxElementCt("referencePoolItem", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ReferencePoolItemCt> ReferencePoolItems { get; } = new List<ReferencePoolItemCt>();
    }

    /// <summary>
    /// A component of the reference pool.  Allows for the weighting of individual components, referencing of the protection terms and the settlement terms applicable to this component reference entity.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ReferencePoolItem", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferencePoolItemCt
    {
        /// <summary>
        /// A class representing the '<c>constituentWeight</c>' element.
        /// Specifies the weighting of this component of the reference pool.
        /// </summary>
        /// <value>A <see cref="ConstituentWeightCt"/> that is represented by this element.</value>
        [LxElementCt("constituentWeight", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ConstituentWeightCt ConstituentWeight { get; set; }

        /// <summary>
        /// A class representing the '<c>referencePair</c>' element.
        /// </summary>
        /// <value>A <see cref="ReferencePairCt"/> that is represented by this element.</value>
        [LxElementCt("referencePair", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReferencePairCt ReferencePair { get; set; }

        /// <summary>
        /// A class representing the '<c>protectionTermsReference</c>' element.
        /// </summary>
        /// <value>A <see cref="ProtectionTermsReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("protectionTermsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ProtectionTermsReferenceCt ProtectionTermsReference { get; set; }

        /// <summary>
        /// A class representing the '<c>settlementTermsReference</c>' element.
        /// </summary>
        /// <value>A <see cref="SettlementTermsReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("settlementTermsReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public SettlementTermsReferenceCt SettlementTermsReference { get; set; }

    }

    /// <summary>
    /// Information on Reference Swap Curve
    /// </summary>
    [LxSimpleComplexTypeDefinition("ReferenceSwapCurve", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferenceSwapCurveCt
    {
        /// <summary>
        /// A class representing the '<c>swapUnwindValue</c>' element.
        /// </summary>
        /// <value>A <see cref="SwapCurveValuationCt"/> that is represented by this element.</value>
        [LxElementCt("swapUnwindValue", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public SwapCurveValuationCt SwapUnwindValue { get; set; }

        /// <summary>
        /// A class representing the '<c>makeWholeAmount</c>' element.
        /// Specifies the amounts of money that a borrower (such as the issuer of a bond or a debenture) will need to pay to the holder of the debt when the debt is paid off early.
        /// </summary>
        /// <value>A <see cref="MakeWholeAmountCt"/> that is represented by this element.</value>
        [LxElementCt("makeWholeAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public MakeWholeAmountCt MakeWholeAmount { get; set; }
    }

    /// <summary>
    /// Defines an enumerated type to specify a weather index region.
    /// </summary>
    [LxSimpleComplexTypeDefinition("Region", "http://www.fpml.org/FpML-5/reporting")]
    public class RegionCt
    {

        /// <summary>
        /// Gets or sets the <c>regionScheme</c> attribute optional value.
        /// The scheme identifier that identifies the region origin used for weather index reporting.
        /// </summary>
        /// <value>A <see cref="String" />.</value>
        [LxAttribute("regionScheme", "", LxValueType.ElementValue, XsdType.AnyURI, Default = "http://www.fpml.org/coding-scheme/region")]
        public String RegionScheme { get; set; }

        /// <summary>
        /// Gets or sets the <c>Region</c> value value.
        /// </summary>
        /// <value>A <see cref="String" />.</value>
        [LxValue(LxValueType.ElementValue, XsdType.String, MaxLength="255")]
        public String Value { get; set; } = "";
    }


    /// <summary>
    /// Maps the RegulatorId type: a string value qualified by an optional scheme attribute. Unlike
    /// RegionCt and ReferenceLevelUnitCt, the regulatorIdScheme attribute declares no Default, so a
    /// null RegulatorIdScheme leaves the identifier with no scheme at all rather than falling back
    /// to a standard coding scheme. Value starts as an empty string, so a new instance never holds
    /// a null value. The MaxLength of 255 is declared on the attribute only; the setter accepts
    /// longer strings without complaint.
    /// </summary>
    [LxSimpleComplexTypeDefinition("RegulatorId", "http://www.fpml.org/FpML-5/reporting")]
    public class RegulatorIdCt
    {

        /// <summary>
        /// Gets or sets the <c>regulatorIdScheme</c> attribute optional value.
        /// The scheme from which the regulator identifier was taken.
        /// </summary>
        /// <value>A <see cref="String" />.</value>
        [LxAttribute("regulatorIdScheme", "", LxValueType.ElementValue, XsdType.AnyURI)]
        public String RegulatorIdScheme { get; set; }

        /// <summary>
        /// Gets or sets the <c>RegulatorId</c> value value.
        /// </summary>
        /// <value>A <see cref="String" />.</value>
        [LxValue(LxValueType.ElementValue, XsdType.String, MaxLength="255")]
        public String Value { get; set; } = "";
    }

    /// <summary>
    /// Maps the RelatedBusinessUnit type, which pairs a reference to a business unit with the role
    /// it plays. Both elements are optional, so an instance may carry a role with no unit
    /// reference, or a unit reference with no role. The reference is a pointer to a business unit
    /// defined elsewhere in the document; this class holds only the pointer and does not check that
    /// the target exists.
    /// </summary>
    [LxSimpleComplexTypeDefinition("RelatedBusinessUnit", "http://www.fpml.org/FpML-5/reporting")]
    public class RelatedBusinessUnitCt
    {
        /// <summary>
        /// A class representing the '<c>businessUnitReference</c>' element.
        /// Refers to the business unit embodying the intermediary (ie. the exchange or clearing organization).
        /// </summary>
        /// <value>A <see cref="BusinessUnitReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("businessUnitReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessUnitReferenceCt BusinessUnitReference { get; set; }

        /// <summary>
        /// A class representing the '<c>role</c>' element.
        /// Defines the role of the business unit.
        /// </summary>
        /// <value>A <see cref="BusinessUnitRoleCt"/> that is represented by this element.</value>
        [LxElementCt("role", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessUnitRoleCt Role { get; set; }
    }

    /// <summary>
    /// Maps the RelatedParty type, which links a party, and optionally one of its accounts, to a
    /// role and a type. All four elements are optional and independent, so nothing in this class
    /// requires a party reference, or ties an account reference to the referenced party; those
    /// rules must be checked by the caller. Role and Type are separate objects: setting one never
    /// fills in the other.
    /// </summary>
    [LxSimpleComplexTypeDefinition("RelatedParty", "http://www.fpml.org/FpML-5/reporting")]
    public class RelatedPartyCt
    {
        /// <summary>
        /// A class representing the '<c>partyReference</c>' element.
        /// </summary>
        /// <value>A <see cref="PartyReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("partyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PartyReference { get; set; }

        /// <summary>
        /// A class representing the '<c>accountReference</c>' element.
        /// </summary>
        /// <value>A <see cref="AccountReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("accountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt AccountReference { get; set; }

        /// <summary>
        /// A class representing the '<c>role</c>' element.
        /// </summary>
        /// <value>A <see cref="PartyRoleCt"/> that is represented by this element.</value>
        [LxElementCt("role", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyRoleCt Role { get; set; }

        /// <summary>
        /// A class representing the '<c>type</c>' element.
        /// Defines the type of a related party.
        /// </summary>
        /// <value>A <see cref="PartyRoleTypeCt"/> that is represented by this element.</value>
        [LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyRoleTypeCt Type { get; set; }
    }

    /// <summary>
    /// Related natural (human) person.
    /// </summary>
    [LxSimpleComplexTypeDefinition("RelatedPerson", "http://www.fpml.org/FpML-5/reporting")]
    public class RelatedPersonCt
    {
        /// <summary>
        /// A class representing the '<c>personReference</c>' element.
        /// </summary>
        /// <value>A <see cref="PersonReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("personReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PersonReferenceCt PersonReference { get; set; }

        /// <summary>
        /// A class representing the '<c>role</c>' element.
        /// </summary>
        /// <value>A <see cref="PersonRoleCt"/> that is represented by this element.</value>
        [LxElementCt("role", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PersonRoleCt Role { get; set; }
    }

    /// <summary>
    /// A business day offset. The dateRelativeTo element points to an adjustable date, unadjusted date or a list of dates elsewhere in the document that will be used to determine this date.
    /// </summary>
    [LxSimpleComplexTypeDefinition("RelativeDateOffset", "http://www.fpml.org/FpML-5/reporting")]
    public class RelativeDateOffsetCt : OffsetCt
    {
        /// <summary>
        /// Gets or sets the <c>businessDayConvention</c> element value.
        /// Specifies how any date will be adjusted if it would otherwise fall on a day that is not a good business day.
        /// </summary>
        /// <value>A <see cref="BusinessDayConventionEnumEnum"/> containing the value of this element. </value>
        [LxElementValue("businessDayConvention", "http://www.fpml.org/FpML-5/reporting", LxValueType.Enum, XsdType.Enumeration, MinOccurs=0, MaxOccurs=1)]
        public BusinessDayConventionEnumEnum? BusinessDayConvention { get; set; }

        /// <summary>
        /// A class representing the '<c>businessCentersReference</c>' element.
        /// A reference to a set of financial business centers used to determine if a given day is a business day.
        /// </summary>
        /// <value>A <see cref="BusinessCentersReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("businessCentersReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCentersReferenceCt BusinessCentersReference { get; set; }

        /// <summary>
        /// A class representing the '<c>businessCenters</c>' element.
        /// A set of financial business centers used to determine if a given day is a business day.
        /// </summary>
        /// <value>A <see cref="BusinessCentersCt"/> that is represented by this element.</value>
        [LxElementCt("businessCenters", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCentersCt BusinessCenters { get; set; }

        /// <summary>
        /// A class representing the '<c>dateRelativeTo</c>' element.
        /// A pointer style reference to another date elsewhere in the document.
        /// </summary>
        /// <value>A <see cref="DateReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("dateRelativeTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DateReferenceCt DateRelativeTo { get; set; }

        /// <summary>
        /// A class representing the '<c>adjustedDate</c>' element.
        /// Indicates that this date has/must be adjusted for any applicable business day roll convention. This element is to support the ISDA use case of having a date element that serves to indicate that a date has been adjusted or requires adjustment as opposed to an unadjusted date or indicated adjustment.
        /// </summary>
        /// <value>A <see cref="IdentifiedDateCt"/> that is represented by this element.</value>
        [LxElementCt("adjustedDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IdentifiedDateCt AdjustedDate { get; set; }

    }

    /// <summary>
    /// Two attributes added to relativeDateOffset that are appropriate for generating relative date sequences.
    /// </summary>
    [LxSimpleComplexTypeDefinition("RelativeDates", "http://www.fpml.org/FpML-5/reporting")]
    public class RelativeDatesCt : RelativeDateOffsetCt
    {

        /// <summary>
        /// Gets or sets the <c>periodSkip</c> element value.
        /// The number of periods to skip, where each 'period' corresponds to the element's period value.
        /// </summary>
        /// <value>A <see cref="BigInteger"/> containing the value of this element. </value>
        [LxElementValue("periodSkip", "http://www.fpml.org/FpML-5/reporting", LxValueType.ElementValue, XsdType.Integer, MinOccurs=0, MaxOccurs=1)]
        public BigInteger? PeriodSkip { get; set; }

        /// <summary>
        /// A class representing the '<c>scheduleBounds</c>' element.
        /// Start and, optionally end dates, limiting the relative series.
        /// </summary>
        /// <value>A <see cref="DateRangeCt"/> that is represented by this element.</value>
        [LxElementCt("scheduleBounds", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DateRangeCt ScheduleBounds { get; set; }
    }

    /// <summary>
    /// A sequence of relativeDateSequences.
    /// </summary>
    [LxSimpleComplexTypeDefinition("RelativeDateSequence", "http://www.fpml.org/FpML-5/reporting")]
    public class RelativeDateSequenceCt
    {
        /// <summary>
        /// A class representing the '<c>dateRelativeTo</c>' element.
        /// It is anticipated that dateRelativeTo in this context would always a unadjusted date on which it is desired to base this sequence of dates.
        /// </summary>
        /// <value>A <see cref="DateReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("dateRelativeTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public DateReferenceCt DateRelativeTo { get; set; }

        /// <summary>
        /// A class representing the '<c>businessCentersReference</c>' element.
        /// A reference to a set of financial business centers used to determine if a given day is a business day.
        /// </summary>
        /// <value>A <see cref="BusinessCentersReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("businessCentersReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCentersReferenceCt BusinessCentersReference { get; set; }

        /// <summary>
        /// A class representing the '<c>businessCenters</c>' element.
        /// A set of financial business centers used to determine if a given day is a business day.
        /// </summary>
        /// <value>A <see cref="BusinessCentersCt"/> that is represented by this element.</value>
        [LxElementCt("businessCenters", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public BusinessCentersCt BusinessCenters { get; set; }

        /// <summary>
        /// A collection of <see cref="DateOffsetCt"/> objects representing the '<c>dateOffset</c>' element.
        /// Specifies calculations to determine relative dates, relative to the start date.
        /// </summary>
        /// <value>A collection of <see cref="DateOffsetCt"/> instances.</value>
        [LxElementCt("dateOffset", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<DateOffsetCt> DateOffsets { get; } = new List<DateOffsetCt>();

    }

    /// <summary>
    /// Specifies a pointer to a underlying relevant date within Mortgage Underlying Data.
    /// </summary>
    [LxSimpleComplexTypeDefinition("RelevantUnderlyingDateReference", "http://www.fpml.org/FpML-5/reporting")]
    public class RelevantUnderlyingDateReferenceCt : ReferenceCt
    {
        /// <summary>
        /// Gets or sets the <c>href</c> attribute required value.
        /// Refers to the unique identifier of another element in the document.
        /// </summary>
        /// <value>A <see cref="String" />.</value>
        [LxAttribute("href", "", LxValueType.ElementValue, XsdType.IdRef, Required=true)]
        public string Href { get; set; } = "";
    }

    /// <summary>
    /// Defines inputs and outputs to configure the content of a trade report.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ReportContents", "http://www.fpml.org/FpML-5/reporting")]
    public class ReportContentsCt
    {
        /// <summary>
        /// A class representing the '<c>partyReference</c>' element.
        /// </summary>
        /// <value>A <see cref="PartyReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("partyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PartyReferenceCt PartyReference { get; set; }

        /// <summary>
        /// A class representing the '<c>accountReference</c>' element.
        /// </summary>
        /// <value>A <see cref="AccountReferenceCt"/> that is represented by this element.</value>
        [LxElementCt("accountReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AccountReferenceCt AccountReference { get; set; }

        /// <summary>
        /// A class representing the '<c>primaryAssetClass</c>' element.
        /// </summary>
        /// <value>A <see cref="AssetClassCt"/> that is represented by this element.</value>
        [LxElementCt("primaryAssetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AssetClassCt PrimaryAssetClass { get; set; }

        /// <summary>
        /// A class representing the '<c>queryPortfolio</c>' element.
        /// queryPortfolio identifies the portfolio of trades on which the data contents should be reported.
        /// </summary>
        /// <value>A <see cref="QueryPortfolioCt"/> that is represented by this element.</value>
        [LxElementCt("queryPortfolio", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public QueryPortfolioCt QueryPortfolio { get; set; }

        /// <summary>
        /// A collection of <see cref="TradeCategoryCt"/> objects representing the '<c>category</c>' element.
        /// Defines the inputs for categorizing a transaction.
        /// </summary>
        /// <value>A collection of <see cref="TradeCategoryCt"/> instances.</value>
        [LxElementCt("category", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<TradeCategoryCt> Categories { get; } = new List<TradeCategoryCt>();

        /// <summary>
        /// A collection of <see cref="AssetClassCt"/> objects representing the '<c>assetClass</c>' element.
        /// </summary>
        /// <value>A collection of <see cref="AssetClassCt"/> instances.</value>
        [LxElementCt("assetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<AssetClassCt> AssetClasses { get; } = new List<AssetClassCt>();

        /// <summary>
        /// A collection of <see cref="AssetClassCt"/> objects representing the '<c>secondaryAssetClass</c>' element.
        /// </summary>
        /// <value>A collection of <see cref="AssetClassCt"/> instances.</value>
        [LxElementCt("secondaryAssetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<AssetClassCt> SecondaryAssetClasses { get; } = new List<AssetClassCt>();

        /// <summary>
        /// A collection of <see cref="ProductTypeCt"/> objects representing the '<c>productType</c>' element.
        /// Defines the type of product which should be selected for reporting.  Each product type identified
        /// is an additional independent selection criteria applied when choosing a trade to report.  The
        /// sub-elements within an appearance of productType are logically combined with an AND operator.
        /// multiple instances of productType elements are logically combined with an OR operator.
        /// </summary>
        /// <value>A collection of <see cref="ProductTypeCt"/> instances.</value>
        [LxElementCt("productType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ProductTypeCt> ProductTypes { get; } = new List<ProductTypeCt>();
    }
}
