/*
 * Groups the data for an averaging period: an optional list of averaging date-times, an optional
 * list of weighted observations, optional market-disruption terms and any number of averaging
 * schedules. The single-valued parts are nullable references, while the repeated schedule element
 * is backed by a list.
 */
using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("AveragingPeriod", "http://www.fpml.org/FpML-5/reporting")]
	public class AveragingPeriodCt
	{
		[LxElementCt("averagingDateTimes", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public DateTimeListCt? AveragingDateTimes { get; set; }

		[LxElementCt("averagingObservations", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public AveragingObservationListCt? AveragingObservations { get; set; }

		[LxElementCt("marketDisruption", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MarketDisruptionCt? MarketDisruption { get; set; }

		/// <summary>
		/// The list starts empty and cannot be replaced, only added to.
		/// </summary>
		[LxElementCt("schedule", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<AveragingScheduleCt> Schedules { get; } = new List<AveragingScheduleCt>();
	}
}
