using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	//=====================================================================
	// Frequency
	//=====================================================================

	[LxSimpleComplexTypeDefinition("Frequency", "http://www.fpml.org/FpML-5/reporting")]
	public class FrequencyCt {

		//-----------------------------------------------------------------
		// id
		//-----------------------------------------------------------------
		[LxAttribute("id", "", LxValueType = LxValueType.Normal, XsdType = XsdType.Id)]
		public String Id { get; set; } = null;

		//-----------------------------------------------------------------
		// periodMultiplier
		//-----------------------------------------------------------------
		[LxElementValue("periodMultiplier", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.PositiveInteger)]
		public Nullable<BigInteger> PeriodMultiplier { get; set; } = null;

		//-----------------------------------------------------------------
		// period
		//-----------------------------------------------------------------
		[LxElementValue("period", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.UnionOfEnumerations, XsdType = XsdType.NmToken)]
		public PeriodExtendedEnumUnion Period { get; set; } = null;

	}
}
