/*
 * Delegate that hands a single text message to a listener and returns nothing.
 */
namespace BoneSoft.CSS
{
	public delegate void ParserMessage(string msg);
}
