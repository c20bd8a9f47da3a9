/*
 * Holds an identifier string for a set of trade cashflows, plus an optional scheme URI declared
 * with an empty namespace. The value starts as an empty string rather than null.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeCashflowsId", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeCashflowsIdCt
	{
		[LxAttribute("tradeCashflowsIdScheme", "", LxValueType.Value, XsdType.XsdAnyUri)]
		public string TradeCashflowsIdScheme {get;set;}



		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value {get;set;} = "";
	}
}
