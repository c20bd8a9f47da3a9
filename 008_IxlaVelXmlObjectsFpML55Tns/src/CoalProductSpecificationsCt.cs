/*
 * Holds two optional elements, a single standardQuality and a standardQualitySchedule. Nothing in
 * the class requires one of them or forbids setting both; each is null when its element is absent.
 */
using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("CoalProductSpecifications", "http://www.fpml.org/FpML-5/reporting")]
	public partial class CoalProductSpecificationsCt 
	{
		[LxElementCt("standardQuality", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalStandardQualityCt? StandardQuality{ get; set; }

		[LxElementCt("standardQualitySchedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public global::IxlaVel.XmlObjects.FpML55.Tns.CoalStandardQualityScheduleCt? StandardQualitySchedule{ get; set; }
	}
}
