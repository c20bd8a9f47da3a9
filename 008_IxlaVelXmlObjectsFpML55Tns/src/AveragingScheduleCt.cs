/*
 * Gives one averaging schedule as a start date, an end date and the frequency of averaging periods
 * between them, all optional.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("AveragingSchedule", "http://www.fpml.org/FpML-5/reporting")]
	public class AveragingScheduleCt
	{
		/// <summary>
		/// Both dates use LxDateTime but are declared as xs:date rather than xs:dateTime.
		/// </summary>
		[LxElementValue("startDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? StartDate { get; set; }

		[LxElementValue("endDate", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdDate, MinOccurs = 0, MaxOccurs = 1)]
		public LxDateTime? EndDate { get; set; }

		[LxElementCt("averagingPeriodFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CalculationPeriodFrequencyCt? AveragingPeriodFrequency { get; set; }
	}
}
