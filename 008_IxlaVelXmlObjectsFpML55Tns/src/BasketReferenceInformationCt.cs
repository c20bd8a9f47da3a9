/*
 * Identifies a reference basket through an optional name, reference pool, tranche, nth-to-default
 * and mth-to-default counts, and any number of basket identifiers. It uses BasketNameCt and
 * BasketIdCt, the same types BasketCt uses for its name and ids.
 */
using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("BasketReferenceInformation", "http://www.fpml.org/FpML-5/reporting")]
	public class BasketReferenceInformationCt
	{
		[LxElementCt("basketName", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public BasketNameCt? BasketName { get; set; }

		[LxElementCt("referencePool", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ReferencePoolCt? ReferencePool { get; set; }

		/// <summary>
		/// Both counts are xs:positiveInteger held as BigInteger, which also accepts zero and
		/// negatives, so the at-least-one rule rests on the declared XSD type; for example, 0 fits
		/// the property but not the schema type.
		/// </summary>
		[LxElementValue("nthToDefault", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdPositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
		public System.Numerics.BigInteger? NthToDefault { get; set; }

		[LxElementValue("mthToDefault", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdPositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
		public System.Numerics.BigInteger? MthToDefault { get; set; }

		[LxElementCt("tranche", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TrancheCt? Tranche { get; set; }

		[LxElementCt("basketId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<BasketIdCt> BasketIds { get; } = new List<BasketIdCt>();
	}
}
