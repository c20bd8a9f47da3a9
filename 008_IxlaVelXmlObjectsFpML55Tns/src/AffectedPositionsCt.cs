using System.Collections.Generic;

using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	#region AffectedPositionsCt

	/// <summary>
	///   (no documentation)
	/// </summary>
	[LxSimpleComplexTypeDefinition("AffectedPositions", "http://www.fpml.org/FpML-5/reporting")]
	public class AffectedPositionsCt
	{
		/// <summary>
		///   (no documentation)
		/// </summary>
		[LxElementCt("position", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
		public List<PositionCt> Positions {get;} = new List<PositionCt>();
			
		//constructor
		public AffectedPositionsCt()
		{
		} 
	}
	#endregion
}
