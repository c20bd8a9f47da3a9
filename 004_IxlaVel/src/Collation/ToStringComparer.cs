using System.Collections;

namespace Collation
{
	/// <summary>
	/// ToStringComparer
	/// <para>Compares two objects by their string representations. Null values sort after all others.</para>
	/// </summary>
	internal class ToStringComparer : IComparer
	{
		/// <summary>
		/// Nulls sort last; other values compare by ToString using the current culture's
		/// case-insensitive-first ordering, not ordinally.
		/// </summary>
		int IComparer.Compare(object x, object y)
		{
			if (x == null && y == null)
				return 0;

			if (x == null)
				return 1;

			if (y == null)
				return -1;

			// string.Compare with no options is case-sensitive, so "a" and "A" are distinct keys
			// that merely sort next to each other.
			return string.Compare(x.ToString(), y.ToString());
		}
	}
}
