/*
 * Holds a trade category code as a normalized string, following the same pattern as
 * TradeCashflowsStatusCt. A default is declared on the attribute, while the scheme property starts
 * null.
 */
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
	[LxSimpleComplexTypeDefinition("TradeCategory", "http://www.fpml.org/FpML-5/reporting")]
	public class TradeCategoryCt
	{
		[LxAttribute("categoryScheme", "", LxValueType.Value, XsdType.XsdAnyUri, Default = "http://www.fpml.org/coding-scheme/org-type-category")]
		public string CategoryScheme {get;set;}



		[LxValue(LxValueType.Value, XsdType.XsdNormalizedString, MaxLength = "255")]
		public string Value {get;set;} = "";
	}
}
