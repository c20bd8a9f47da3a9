using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {

	//=====================================================================
	// FormulaTerm
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FormulaTerm", "http://www.fpml.org/FpML-5/reporting")]
	public class FormulaTermCt {

		//-----------------------------------------------------------------
		// coefficient
		//-----------------------------------------------------------------
		[LxElementValue("coefficient", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.Decimal)]
		public Nullable<BigDecimal> Coefficient { get; set; } = null;

		//-----------------------------------------------------------------
		// partialDerivativeReference
		//-----------------------------------------------------------------
		[LxElementCt("partialDerivativeReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<PricingParameterDerivativeReferenceCt> PartialDerivativeReferences { get; } = new List<PricingParameterDerivativeReferenceCt>();

	}
}
