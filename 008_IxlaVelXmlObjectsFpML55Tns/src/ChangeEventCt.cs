using System.Numerics;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("ChangeEvent", "http://www.fpml.org/FpML-5/reporting", IsAbstract=true)]
	public abstract partial class ChangeEventCt : global::IxlaVel.XmlObjects.FpML55.Tns.AbstractEventCt
	{
	}
}
