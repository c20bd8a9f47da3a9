/*
 * Wraps an unbounded list of weighted averaging observations, each mapped to a repeated
 * averagingObservation element.
 */
using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

	[LxSimpleComplexTypeDefinition("AveragingObservationList", "http://www.fpml.org/FpML-5/reporting")]
	public class AveragingObservationListCt
	{
		/// <summary>
		/// The list is get-only and created empty, so it is never null and is filled by adding
		/// items.
		/// </summary>
		[LxElementCt("averagingObservation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
		public List<WeightedAveragingObservationCt> AveragingObservations { get; } = new List<WeightedAveragingObservationCt>();
	}
}
