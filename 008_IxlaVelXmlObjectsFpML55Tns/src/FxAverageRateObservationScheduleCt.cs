using IxlaVel.XmlObjects.Attribution;
using System;
using System.Numerics;
using System.IO.Compression;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    ///The class models the FxAverageRateObservationSchedule complex type.
    ///<para>
    ///General description
    ///</para><para>If only a start date and end date are provided, then an observation is assumed to take place on each day. If the calculation period frequency is provided it indicates that observations only take place on the specified days during the period.</para>
    ///<para>
    ///Underlying schema component: ComplexType
    ///</para><para>
    ///It is a complex type as described by Section 3.4 of the W3C XML schema standard.
    ///</para>
    ///</summary>

	[LxSimpleComplexTypeDefinition("FxAverageRateObservationSchedule", "http://www.fpml.org/FpML-5/reporting")]
	public class FxAverageRateObservationScheduleCt
	{
		 /// <summary>
		 /// When only start and end are given, an observation is taken on each day between them.
		 /// </summary>
		 [LxElementValue("startDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Date, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> StartDate { get; set; }

		 [LxElementValue("endDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Normal, XsdType.Xsd_Date, MinOccurs=0, MaxOccurs=1)]
		 public Nullable<LxDateTime> EndDate { get; set; }

		 /// <summary>
		 /// When present, this limits observations to the days it specifies within the start-to-end
		 /// period, instead of every day.
		 /// </summary>
		 [LxElementCt("calculationPeriodFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		 public CalculationPeriodFrequencyCt CalculationPeriodFrequency { get; set; }
	}
}
