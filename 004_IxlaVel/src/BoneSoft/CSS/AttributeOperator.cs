/*
 * Lists the comparison kinds an attribute selector can apply to an attribute value.
 */
namespace BoneSoft.CSS
{
	public enum AttributeOperator
	{
		Equals,
		InList,
		Hyphenated,
		EndsWith,
		BeginsWith,
		Contains
	}
}
