/*
 * How far a spelling change reaches: this word, all words of its type, or all words.
 */
namespace IxlaVel.Common
{
	public enum SpellingChangeScope
	{
		CurrentWord,
		AllWordTypes,
		AllWords
	}
}
