/*
 * Kinds of value a term can hold, from plain numbers to hex values.
 */
namespace BoneSoft.CSS
{
	public enum TermType
	{
		Number,
		Function,
		String,
		Url,
		Unicode,
		Hex
	}
}
