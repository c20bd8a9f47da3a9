/*
 * Maps the BasketChangeEvent type with no members beyond those inherited from ChangeEventCt.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("BasketChangeEvent", "http://www.fpml.org/FpML-5/reporting")]
	public class BasketChangeEventCt : ChangeEventCt
	{
	}
}
