/*
 * One word found for spell-checking, with its source, kind and location, plus a way to apply a
 * corrected spelling in a chosen scope.
 */
namespace IxlaVel.Common
{
	public interface ISpellingToCheck
	{
		ISpellCheckable Parent { get; }

		string Word { get; }

		string WordType { get; }

		TextRange Location { get; }

		void ApplyChange(string newSpelling, SpellingChangeScope scope);
	}
}
