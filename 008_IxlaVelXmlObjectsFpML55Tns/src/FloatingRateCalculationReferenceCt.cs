using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	//=====================================================================
	// FloatingRateCalculationReference
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FloatingRateCalculationReference", "http://www.fpml.org/FpML-5/reporting")]
	public class FloatingRateCalculationReferenceCt : ReferenceCt {

		//-----------------------------------------------------------------
		// href
		//-----------------------------------------------------------------
		[LxAttribute("href", "", LxValueType = LxValueType.Normal, XsdType = XsdType.Idref, Required=true)]
		public String Href { get; set; } = "";

	}
}
