using IxlaVel.XmlObjects.Attribution;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxDisruptionEvent complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxDisruptionEvent", "http://www.fpml.org/FpML-5/reporting")]
	public class FxDisruptionEventCt
	{
	}
}
