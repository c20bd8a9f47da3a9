/*
 * Selects positions to request through an optional query portfolio, an optional position
 * identifier and an optional version number; all three may be null.
 */
#pragma warning disable CS1591


using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinitionAttribute("RequestedPositions","http://www.fpml.org/FpML-5/reporting")]
	public class RequestedPositionsCt {
		[LxElementCtAttribute("queryPortfolio","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public QueryPortfolioCt? QueryPortfolio {get;set;}
		[LxElementCtAttribute("positionId","http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=1)]
		public PositionIdCt? PositionId {get;set;}
		/// <summary>
		/// BigInteger backs xsd:integer, so version numbers of any size fit.
		/// </summary>
		[LxElementValueAttribute("version","http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdInteger, MinOccurs=0, MaxOccurs=1)]
		public System.Numerics.BigInteger? Version {get;set;}
	}
}
