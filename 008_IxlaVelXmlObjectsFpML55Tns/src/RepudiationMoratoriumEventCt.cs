/*
 * Adds no members: it maps its own schema type name and inherits all content from CreditEventCt.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("RepudiationMoratoriumEvent","http://www.fpml.org/FpML-5/reporting")]
	public class RepudiationMoratoriumEventCt : CreditEventCt {
	}
}
