/*
 * Yields the words to spell-check within a range given by a start offset and a length.
 */
using System.Collections.Generic;

namespace IxlaVel.Common
{
	public interface ISpellCheckable
	{
		IEnumerable<ISpellingToCheck> GetWords(int startOffset, int length);
	}
}
