using System.Collections;
using Collation;

namespace IxlaVel.Common
{
	/// <summary>
	/// StringIntPairs
	/// <para>This is a simple wrapper around System.Collections.SortedList.  It just keeps the code a little nicer.</para>
	/// </summary>
	public class StringIntPairs
	{
		private SortedList _sortedList;

		/// <summary>
		/// StringIntPairs
		/// <para>This is a simple wrapper around System.Collections.SortedList.  It just keeps the code a little nicer.</para>
		/// </summary>
		public StringIntPairs()
		{
			// Keys compare by their string form with ToStringComparer, so enumeration is in
			// culture string order.
			_sortedList = new SortedList(new ToStringComparer());
		}

		/// <summary>
		/// StringIntPairs
		/// <para>This is a simple wrapper around System.Collections.SortedList.  It just keeps the code a little nicer.</para>
		/// </summary>
		/// <param name="table">A System.Collections.SortedList with case-insensitive string keys.</param>
		public StringIntPairs(SortedList table)
		{
			// The given list is kept by reference rather than copied, so later changes on either
			// side are visible to both.
			_sortedList = table;
		}


		/// <summary>
		/// Add
		/// <para>A subroutine to add a string-int pair to the dictionary.</para>
		/// </summary>
		/// <param name="key">A string.  This is the key value.</param>
		/// <param name="val">An int</param>
		public void Add(string key, int val)
		{
			// SortedList.Add throws if the key already exists and throws on a null key.
			_sortedList.Add(key, val);
		}

		/// <summary>
		/// iteration
		/// <para>Gets the keys of the dictionary.</para>
		/// </summary>
		public ICollection Keys => _sortedList.Keys;

		/// <summary>
		/// GetCollection
		/// <para>A function that gets the source StringIntPairs dictionary.</para>
		/// </summary>
		/// <returns>Returns the source StringIntPairs dictionary.</returns>
		public ICollection GetCollection()
		{
			// Returns the inner list itself, so callers can cast it back and change it.
			return _sortedList;
		}

		/// <summary>
		/// GetEnumerator
		/// <para>A function that gets an enumerator to iterate through the dictionary.</para>
		/// </summary>
		/// <returns>Returns a dictionary iterator.</returns>
		public IDictionaryEnumerator GetEnumerator()
		{
			// Each entry's Value is a boxed int.
			return _sortedList.GetEnumerator();
		}

		/// <summary>
		/// this[string]
		/// <para>A function that gets the value of the specified key.</para>
		/// </summary>
		/// <param name="key">A string.  This is the key value.</param>
		/// <returns>Returns the int associated with the key.</returns>
		public int this[string key] => (int)_sortedList[key];
	}
}
