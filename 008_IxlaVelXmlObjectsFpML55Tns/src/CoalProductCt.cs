/*
 * Describes the coal product: a type code, specifications, a boolean sCoTASpecifications element,
 * two quality adjustment codes and any number of source codes. Each single child is optional and
 * null when absent.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using System;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalProduct", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalProductCt 
	{
		[LxElementCt("type", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalProductTypeCt? Type{ get; set; }

		[LxElementCt("coalProductSpecifications", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalProductSpecificationsCt? CoalProductSpecifications{ get; set; }

		[LxElementValue("sCoTASpecifications", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
		public bool? SCoTASpecifications{ get; set; }

		[LxElementCt("btuQualityAdjustment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalQualityAdjustmentsCt? BtuQualityAdjustment{ get; set; }

		/// <summary>
		/// btuQualityAdjustment and so2QualityAdjustment share CoalQualityAdjustmentsCt. Both hold
		/// a code plus a scheme and differ only by element name.
		/// </summary>
		[LxElementCt("so2QualityAdjustment", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalQualityAdjustmentsCt? So2QualityAdjustment{ get; set; }

		/// <summary>
		/// Sources is get-only and starts empty. Each entry carries its own scheme attribute, so
		/// codes from different schemes can sit in one list.
		/// </summary>
		[LxElementCt("source", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,MaxOccurs = Int32.MaxValue)]
		public System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CoalProductSourceCt> Sources { get;} = new System.Collections.Generic.List<global::IxlaVel.XmlObjects.FpML55.Tns.CoalProductSourceCt>();
	}
}
