using System;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.FpML55.Ns;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	//=====================================================================
	// FormulaComponent
	//=====================================================================

	[LxSimpleComplexTypeDefinition("FormulaComponent", "http://www.fpml.org/FpML-5/reporting")]
	public class FormulaComponentCt {

		//-----------------------------------------------------------------
		// name
		//-----------------------------------------------------------------
		[LxAttribute("name", "", LxValueType = LxValueType.Normal, XsdType = XsdType.NormalizedString)]
		public String Name { get; set; } = null;

		//-----------------------------------------------------------------
		// componentDescription
		//-----------------------------------------------------------------
		[LxElementValue("componentDescription", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1, LxValueType = LxValueType.Normal, XsdType = XsdType.String)]
		public String ComponentDescription { get; set; } = null;

		//-----------------------------------------------------------------
		// formula
		//-----------------------------------------------------------------
		[LxElementCt("formula", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public FormulaCt Formula { get; set; } = null;

	}
}
