/*
 * Models CashSettlementReferenceBanks as an optional id attribute and any number of referenceBank
 * elements.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CashSettlementReferenceBanks", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CashSettlementReferenceBanksCt 
	{
		[LxAttribute("id", "", LxValueType.Value, XsdType.Id)]
		public string? Id{ get; set; }

		/// <summary>
		/// A MaxOccurs of Int32.MaxValue stands for an unbounded count. The list is get-only and
		/// created empty, so it is never null, and callers add to it rather than replace it.
		/// </summary>
		[LxElementCt("referenceBank", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = Int32.MaxValue)]
		public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.ReferenceBankCt> ReferenceBanks { get;} = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.ReferenceBankCt>();
	}
}
