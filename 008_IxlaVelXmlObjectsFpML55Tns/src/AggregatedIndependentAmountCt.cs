using System.Collections.Generic;

using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AggregatedIndependentAmountCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AggregatedIndependentAmount", "http://www.fpml.org/FpML-5/reporting")]
	public class AggregatedIndependentAmountCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("trade", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<IndependentAmountTypeCt> Trades {get;} = new List<IndependentAmountTypeCt>();
				
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("valueAtRisk", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<IndependentAmountTypeCt> ValueAtRisks {get;} = new List<IndependentAmountTypeCt>();
				
		
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("netOpenPosition", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<IndependentAmountTypeCt> NetOpenPositions {get;} = new List<IndependentAmountTypeCt>();		
			
		//constructor
		public AggregatedIndependentAmountCt()
		{
		} 
	}
	#endregion
}
