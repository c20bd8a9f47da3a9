using IxlaVel.XmlObjects.Attribution;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	/// <summary>RestructuringEvent element</summary>
	[LxSimpleComplexTypeDefinitionAttribute("RestructuringEvent", "http://www.fpml.org/FpML-5/reporting")]
	public class RestructuringEventCt : CreditEventCt
	{
		/// <summary>RestructuringEvent element - partialExerciseAmount element (0 to 1)</summary>
		[LxElementCtAttribute("partialExerciseAmount", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public MoneyCt PartialExerciseAmount { get; set; }
	}
}
