/*
 * Holds a trade cashflows status code as a normalized string with a scheme attribute. The default
 * scheme URI lives only in the attribute declaration, because the property itself has no
 * initializer and starts null.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeCashflowsStatus", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeCashflowsStatusCt
	{
		[LxAttribute("tradeCashflowsStatusScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/trade-cashflows-status")]
		public string TradeCashflowsStatusScheme {get;set;}



		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value {get;set;} = "";
	}
}
