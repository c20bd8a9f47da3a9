using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxDigitalAmericanExercise complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxDigitalAmericanExercise", "http://www.fpml.org/FpML-5/reporting")]
	public class FxDigitalAmericanExerciseCt : ExerciseCt
	{
		 /// <summary>
		 /// Exercise window begins at the commencement date and runs to the expiry date and time.
		 /// </summary>
		 [LxElementCt("commencementDate", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public AdjustableOrRelativeDateCt CommencementDate { get; set; }

		 /// <summary>
		 /// Nullable xs:date; null omits the element instead of writing a default date.
		 /// </summary>
		 [LxElementValue("expiryDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> ExpiryDate { get; set; }

		 [LxElementCt("expiryTime", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public BusinessCenterTimeCt ExpiryTime { get; set; }

		 /// <summary>
		 /// Cut name and expiry time are separate optional elements, so both can be set together.
		 /// </summary>
		 [LxElementCt("cutName", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public CutNameCt CutName { get; set; }

		 [LxElementValue("latestValueDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> LatestValueDate { get; set; }
	}
}
