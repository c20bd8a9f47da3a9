/*
 * Holds the trade details reported for one party as a plain data object. An XML mapping layer
 * reads the metadata on each property. Each single, optional element is a nullable property that
 * stays null when the element is absent. Each repeating element is a read-only list that is
 * created empty with the object, so callers add to it rather than replace it. The class itself has
 * no logic and no rules about the order of calls; the attributes carry each element's name,
 * namespace, value type and occurrence bounds.
 */
namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>
	/// This class represents the FpML 5, version 5-5, (FpML-5-5) schema complex type: PartyTradeInformation. This information is provided
	/// from the perspective of the specified party.
	/// </summary>
	/// <remarks>
	/// <h3>Schema Definition</h3>
	/// <p>This class was generated from the FpML-5-5 schema from the following location: </p>
	/// <p>
	///  <a href="http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd"> http://www.fpml.org/FpML-5/reporting/FpML-5-5-5-reporting.xsd </a>
	/// </p>
	/// <h3>Remarks</h3>
	/// <p>
	/// A document instance of this type contains the following elements.</p>
	/// <list type="bullet">
	/// <item><see cref="PartyReference"/>, <see cref="AccountReference"/>, <see cref="ReportingRole"/>, <see cref="Description"/>, 
	/// <see cref="IsAccountingHedge"/>, <see cref="ExecutionDateTime"/>, <see cref="Timestamps"/>, <see cref="IntentToAllocate"/>, 
	/// <see cref="AllocationStatus"/>, <see cref="IntentToClear"/>, <see cref="ClearingStatus"/>, <see cref="CollateralizationType"/>, 
	/// <see cref="CollateralPortfolio"/>, <see cref="EndUserException"/>, <see cref="EndUserExceptionDeclaration"/>, 
	/// <see cref="NonStandardTerms"/>, <see cref="OffMarketPrice"/>, <see cref="LargeSizeTrade"/>, <see cref="ExecutionType"/>, 
	/// <see cref="ExecutionVenueType"/>, <see cref="VerificationMethod"/>, <see cref="ConfirmationMethod"/>, <see cref="RelatedParties"/>, 
	/// <see cref="Units"/>, <see cref="RelatedBusinessUnits"/>, <see cref="RelatedPersons"/>, <see cref="Categories"/>, <see cref="Traders"/>, 
	/// <see cref="ReportingRegimes"/></item>
	/// </list>
	/// </remarks>
	[global::IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute(
		 "PartyTradeInformation"
		, "http://www.fpml.org/FpML-5/reporting"
	)]
	public class PartyTradeInformationCt
	{
		/// <summary>
		/// MinOccurs 0 and MaxOccurs 1 mean at most one partyReference element, so null stands for
		/// its absence.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "partyReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt? PartyReference { get; set; }

		/// <summary>
		/// Optional single accountReference element; it stays null until it is assigned or read
		/// from a document.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "accountReference"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.AccountReferenceCt? AccountReference { get; set; }

		/// <summary>
		/// Optional reportingRole child, mapped as a complex type, so the value is an object rather
		/// than text.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "reportingRole"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ReportingRoleCt? ReportingRole { get; set; }

		/// <summary>
		/// Text value typed as an XSD string, so any text goes through unchanged; null means the
		/// element is missing, while an empty string is a present but empty element.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "description"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.String
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public string? Description { get; set; }

		/// <summary>
		/// The XSD Boolean maps to a nullable bool, so false and absent stay distinct: null means
		/// no isAccountingHedge element at all.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "isAccountingHedge"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public bool? IsAccountingHedge { get; set; }

		/// <summary>
		/// Complex executionDateTime element rather than a bare date value, so it is held as its
		/// own object type; null when absent.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "executionDateTime"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ExecutionDateTimeCt? ExecutionDateTime { get; set; }

		/// <summary>
		/// Optional timestamps element, typed as the trade processing timestamps object.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "timestamps"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.TradeProcessingTimestampsCt? Timestamps { get; set; }

		/// <summary>
		/// Nullable Boolean like IsAccountingHedge; a maintainer must test HasValue before reading
		/// the value.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "intentToAllocate"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public bool? IntentToAllocate { get; set; }

		/// <summary>
		/// Optional allocationStatus element, held as an allocation reporting status object.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "allocationStatus"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.AllocationReportingStatusCt? AllocationStatus { get; set; }

		/// <summary>
		/// Optional Boolean element, where null, true and false are three separate states.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "intentToClear"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public bool? IntentToClear { get; set; }

		/// <summary>
		/// Optional clearingStatus element, held as a clearing status value object.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "clearingStatus"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ClearingStatusValueCt? ClearingStatus { get; set; }

		/// <summary>
		/// Optional collateralizationType element, mapped as a complex type.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "collateralizationType"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CollateralizationTypeCt? CollateralizationType { get; set; }

		/// <summary>
		/// The property name differs from its type: collateralPortfolio is held as a portfolio name
		/// object.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "collateralPortfolio"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.PortfolioNameCt? CollateralPortfolio { get; set; }

		/// <summary>
		/// Optional Boolean element endUserException; any conditions that tie it to
		/// EndUserExceptionDeclaration are not enforced in this class.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "endUserException"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public bool? EndUserException { get; set; }

		/// <summary>
		/// Optional complex element, independent of the EndUserException flag in this class.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "endUserExceptionDeclaration"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.EndUserExceptionDeclarationCt? EndUserExceptionDeclaration { get; set; }

		/// <summary>
		/// Optional Boolean element nonStandardTerms; null means it is omitted.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "nonStandardTerms"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public bool? NonStandardTerms { get; set; }

		/// <summary>
		/// Optional Boolean element offMarketPrice, with the same three states as the other flags.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "offMarketPrice"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public bool? OffMarketPrice { get; set; }

		/// <summary>
		/// Optional Boolean element largeSizeTrade.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementValueAttribute(
			 "largeSizeTrade"
			, "http://www.fpml.org/FpML-5/reporting"
			, global::IxlaVel.XmlObjects.Attribution.LxValueType.Value
			, global::IxlaVel.XmlObjects.Attribution.XsdType.Boolean
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public bool? LargeSizeTrade { get; set; }

		/// <summary>
		/// Optional executionType element, mapped as a complex type.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "executionType"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ExecutionTypeCt? ExecutionType { get; set; }

		/// <summary>
		/// Optional executionVenueType element, mapped as a complex type.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "executionVenueType"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ExecutionVenueTypeCt? ExecutionVenueType { get; set; }

		/// <summary>
		/// Optional verificationMethod element, mapped as a complex type.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "verificationMethod"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.VerificationMethodCt? VerificationMethod { get; set; }

		/// <summary>
		/// Last single-valued element; every property after it is a repeating list.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "confirmationMethod"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 1
		)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ConfirmationMethodCt? ConfirmationMethod { get; set; }

		/// <summary>
		/// MaxOccurs 2147483647, which is int.MaxValue, makes the element unbounded. The attribute
		/// names the singular relatedParty element, so each list entry is one occurrence. The
		/// getter-only list is never null, and zero entries match MinOccurs 0.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "relatedParty"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.RelatedPartyCt> RelatedParties { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.RelatedPartyCt>();

		/// <summary>
		/// Each entry matches one unit element; the list starts empty and cannot be replaced, only
		/// changed.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "unit"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.UnitCt> Units { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.UnitCt>();

		/// <summary>
		/// Unbounded relatedBusinessUnit element, gathered into a list that is never null.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "relatedBusinessUnit"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.RelatedBusinessUnitCt> RelatedBusinessUnits { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.RelatedBusinessUnitCt>();

		/// <summary>
		/// Each entry matches one relatedPerson element; there is no upper bound beyond
		/// int.MaxValue.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "relatedPerson"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.RelatedPersonCt> RelatedPersons { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.RelatedPersonCt>();

		/// <summary>
		/// Each entry matches one category element, typed as a trade category object.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "category"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.TradeCategoryCt> Categories { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.TradeCategoryCt>();

		/// <summary>
		/// Each entry matches one trader element; an empty list means none.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "trader"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.TraderCt> Traders { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.TraderCt>();

		/// <summary>
		/// Each entry matches one reportingRegime element; like the other lists, it is created with
		/// the object and never null.
		/// </summary>
		[global::IxlaVel.XmlObjects.Attribution.LxElementCtAttribute(
			 "reportingRegime"
			, "http://www.fpml.org/FpML-5/reporting"
			, MinOccurs = 0
			, MaxOccurs = 2147483647
		)]
		public global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.ReportingRegimeCt> ReportingRegimes { get; } = new global::System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.ReportingRegimeCt>();
	}
}
