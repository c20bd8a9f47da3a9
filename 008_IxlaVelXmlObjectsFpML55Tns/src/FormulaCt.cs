using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {

	//=====================================================================
	// Formula
	//=====================================================================

	[LxSimpleComplexTypeDefinition("Formula", "http://www.fpml.org/FpML-5/reporting")]
	public class FormulaCt {

		//-----------------------------------------------------------------
		// formulaDescription
		//-----------------------------------------------------------------
		[LxElementValue("formulaDescription", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.String)]
		public String FormulaDescription { get; set; } = null;

		//-----------------------------------------------------------------
		// math
		//-----------------------------------------------------------------
		[LxElementCt("math", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public MathCt Math { get; set; } = null;

		//-----------------------------------------------------------------
		// formulaComponent
		//-----------------------------------------------------------------
		[LxElementCt("formulaComponent", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=Int32.MaxValue)]
		public List<FormulaComponentCt> FormulaComponents { get; } = new List<FormulaComponentCt>();

	}
}
