using IxlaVel.XmlObjects.Attribution;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxAmericanExercise complex type.
    ///<para>
    ///General description
    ///</para><para>Description of an exercise that can be made on any business day in exercise period. The multiple exercise element indicates if multiple exercise (partial exercise/exotics) is applicable, and if it is then it allows various parameters to be defined.</para>
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxAmericanExercise", "http://www.fpml.org/FpML-5/reporting")]
	public class FxAmericanExerciseCt : FxDigitalAmericanExerciseCt
	{
		 /// <summary>
		 /// Only this element is added to the digital American exercise base; null means multiple
		 /// or partial exercise is not stated.
		 /// </summary>
		 [LxElementCt("multipleExercise", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public FxMultipleExerciseCt MultipleExercise { get; set; }
	}
}
