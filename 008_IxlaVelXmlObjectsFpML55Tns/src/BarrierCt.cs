/*
 * Models a barrier as an optional cap and an optional floor, both expressed as trigger events of
 * the same type; either, both or neither may be set.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("Barrier", "http://www.fpml.org/FpML-5/reporting")]
	public class BarrierCt
	{
		[LxElementCt("barrierCap", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TriggerEventCt? BarrierCap { get; set; }

		[LxElementCt("barrierFloor", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public TriggerEventCt? BarrierFloor { get; set; }
	}
}
