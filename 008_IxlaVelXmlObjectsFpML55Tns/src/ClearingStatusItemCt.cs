/*
 * Describes one clearing status entry: optional tradeReferenceInformation and trade elements, a
 * status value, an update time, and repeating lists of trade identifiers, reasons and party
 * references. Nothing here requires exactly one of tradeReferenceInformation or trade. Single
 * children are nullable and null when absent. The three repeating children are get-only lists that
 * start empty and can only be filled.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("ClearingStatusItem", "http://www.fpml.org/FpML-5/reporting")]
	public partial class ClearingStatusItemCt 
	{
		[LxElementCt("tradeReferenceInformation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.TradeReferenceInformationCt? TradeReferenceInformation{ get; set; }

		[LxElementCt("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.TradeCt? Trade{ get; set; }

		/// <summary>
		/// The status is a code plus scheme held in ClearingStatusValueCt rather than an enum, so
		/// any normalizedString of up to 255 characters can be carried.
		/// </summary>
		[LxElementCt("clearingStatusValue", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.ClearingStatusValueCt? ClearingStatusValue{ get; set; }

		/// <summary>
		/// Typed as xsd:dateTime; null means no updatedDateTime element.
		/// </summary>
		[LxElementValue("updatedDateTime", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.DateTime, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? UpdatedDateTime{ get; set; }

		[LxElementCt("tradeIdentifier", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = Int32.MaxValue)]
		public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.TradeIdentifierCt> TradeIdentifiers { get;} = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.TradeIdentifierCt>();

		[LxElementCt("reason", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = Int32.MaxValue)]
		public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.ReasonCt> Reasons { get;} = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.ReasonCt>();

		/// <summary>
		/// Each entry is a PartyReferenceCt. An empty list corresponds to zero statusAppliesTo
		/// elements, which MinOccurs 0 allows.
		/// </summary>
		[LxElementCt("statusAppliesTo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = Int32.MaxValue)]
		public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt> StatusAppliesTos { get;} = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt>();
	}
}
