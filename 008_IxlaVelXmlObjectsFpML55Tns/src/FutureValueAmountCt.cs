using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FutureValueAmount complex type.
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FutureValueAmount", "http://www.fpml.org/FpML-5/reporting")]
	public class FutureValueAmountCt : NonNegativeMoneyCt
	{
		 /// <summary>
		 /// Optional xs:integer held as a nullable BigInteger; null means absent. The inherited
		 /// money amount is non-negative by its base type.
		 /// </summary>
		 [LxElementValue("calculationPeriodNumberOfDays", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Integer, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<System.Numerics.BigInteger> CalculationPeriodNumberOfDays { get; set; }

		 /// <summary>
		 /// Nullable, so a missing valueDate stays null instead of defaulting to some date.
		 /// </summary>
		 [LxElementValue("valueDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Date, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> ValueDate { get; set; }
	}
}
