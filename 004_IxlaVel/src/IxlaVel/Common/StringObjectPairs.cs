using System.Collections;
using Collation;

namespace IxlaVel.Common
{
	/// <summary>
	/// StringObjectPairs
	/// <para>This is a simple wrapper around System.Collections.SortedList.  It just keeps the code a little nicer.</para>
	/// </summary>
	public class StringObjectPairs
	{
		private SortedList _sortedList;

		/// <summary>
		/// StringObjectPairs
		/// <para>This is a simple wrapper around System.Collections.SortedList.  It just keeps the code a little nicer.</para>
		/// </summary>
		public StringObjectPairs()
		{
			// Keys compare by their string form with ToStringComparer, so enumeration is in
			// culture string order.
			_sortedList = new SortedList(new ToStringComparer());
		}

		/// <summary>
		/// StringObjectPairs
		/// <para>This is a simple wrapper around System.Collections.SortedList.  It just keeps the code a little nicer.</para>
		/// </summary>
		/// <param name="table">A System.Collections.SortedList with case-inensitive string keys.</param>
		public StringObjectPairs(SortedList table)
		{
			// The given list is kept by reference, so changes made through either reference affect
			// both.
			_sortedList = table;
		}

		/// <summary>
		/// ContainsKey
		/// <para>A function that gets a value determining whether the a key exists in the dictionary.</para>
		/// </summary>
		/// <param name="key">A string.  This is the key value.</param>
		/// <returns>Returns a boolean that if true, means a value for the key exists in the dictionary.</returns>
		public bool ContainsKey(string key) => _sortedList.ContainsKey(key);

		/// <summary>
		/// Add
		/// <para>A subroutine to add a string-object pair to the dictionary.</para>
		/// </summary>
		/// <param name="key">A string.  This is the key value.</param>
		/// <param name="val">The value to set.</param>
		public void Add(string key, object val)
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
		/// <para>A function that gets the source StringObjectPairs dictionary.</para>
		/// </summary>
		/// <returns>Returns the source StringObjectPairs dictionary.</returns>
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
			return _sortedList.GetEnumerator();
		}

		/// <summary>
		/// this[string]
		/// <para>A function that gets the value of the specified key.</para>
		/// </summary>
		/// <param name="key">A string.  This is the key value.</param>
		/// <returns>Returns the value associated with the key.</returns>
		public object this[string key] => _sortedList[key];
	}
}
