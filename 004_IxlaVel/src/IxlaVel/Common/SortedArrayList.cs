using System;
using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Common
{
	/// <summary>
	/// A sorted ArrayList class.
	/// 
	/// Example code:
	/// <code>
	/// void TestSortedArrayList() {
	///		SortedArrayList<int> sal = new SortedArrayList<int>();
	///		sal.Add(5);
	///		sal.Add(3);
	///		sal.Add(7);
	///		sal.Add(9);
	///		sal.Add(8);
	///		sal.Add(4);
	///		sal.Add(4);
	///		sal.Add(6);
	///		
	///		foreach (int i in sal)
	///			Console.WriteLine(i.ToString());
	/// }
	/// </code>
	/// </summary>
	/// <typeparam name="T">The type of the data items.</typeparam>
	public class SortedArrayList<T> : IList<T>, ICloneable
	{
		#region Member Variables

		private List<T> m_list;
		private System.Collections.Generic.IComparer<T> m_comparer;
		#endregion

		#region Constructors

		/// <summary>
		///  Creates an empty SortedArrayList object with an adequate initial
		/// capacity.
		/// </summary>
		public SortedArrayList() {
			m_list = new List<T>();
		}


		/// <summary>
		///  Creates an empty SortedArrayList object with an adequate initial
		/// capacity and the given comparable object as the IndexerComparer, which
		/// will be used to compare two arbitrary indexers in this collection.
		/// NOTE: The argument must NOT be null.
		/// </summary>
		/// <param name="comparer">
		/// The comparer which will be used to compare two arbitrary indexers
		/// in this collection.
		/// </param>
		public SortedArrayList(System.Collections.Generic.IComparer<T> comparer) {
			m_comparer = comparer;
			m_list = new List<T>();
		}


		/// <summary>
		///  Creates a sorted array list, and initializes it with the collection given
		/// using the default indexer comparer object.
		/// </summary>
		/// <param name="collection">
		/// The collection whose elements will be used to initialize the created
		/// sorted array list.
		/// </param>
		public SortedArrayList(System.Collections.Generic.IEnumerable<T> collection) {
			// The given collection is copied and then sorted with the default comparer.
			m_list = new List<T>(collection);
			m_list.Sort(m_comparer);
		}


		/// <summary>
		///  Creates a sorted array list, and initializes it with the collection given
		/// using the given comparer object.
		/// NOTE: The comparer argument must NOT be null.
		/// </summary>
		/// <param name="collection">
		/// The collection whose elements will be used to initialize the created
		/// sorted array list.
		/// </param>
		/// <param name="comparer">
		/// The comparer which will be used to compare two arbitrary indexers
		/// in this collection.
		/// </param>
		public SortedArrayList(System.Collections.Generic.IEnumerable<T> collection, System.Collections.Generic.IComparer<T> comparer) {
			m_comparer = comparer;
			m_list = new List<T>(collection);
			m_list.Sort(m_comparer);
		}


		/// <summary>
		///  Creates an empty SortedArrayList object with an adequate initial
		/// capacity. The initial capacity is specified by the "capacity" argument.
		/// </summary>
		/// <param name="capacity">
		/// The initial capacity to be allocated to this sorted array list object.
		/// </param>
		public SortedArrayList(int capacity) {
			m_list = new List<T>(capacity);
		}


		/// <summary>
		///  Creates an empty sorted array list object with an adequate initial
		/// capacity. The initial capacity is specified by the "capacity" argument.
		/// The comparable object given as the IndexerComparer will be used to
		/// compare two arbitrary indexers in this collection.
		/// Th comparer argument must NOT be null.
		/// </summary>
		/// <param name="capacity">
		/// The initial capacity to be allocated to this sorted array list object.
		/// </param>
		/// <param name="comparer">
		/// The comparer which will be used to compare two arbitrary indexers
		/// in this collection.
		/// </param>
		public SortedArrayList(int capacity, System.Collections.Generic.IComparer<T> comparer) {
			m_comparer = comparer;
			m_list = new List<T>(capacity);
		}


		#endregion

		#region Public Methods

		/// <summary>
		/// Adds the items in the collection given as a second argument to the
		/// list defined by the first argument.
		/// </summary>
		public virtual void AddRange( System.Collections.Generic.IEnumerable<T> collection ) {
			foreach( T item in collection )
				this.Add(item);
		}

		/// <summary>
		/// Returns the index of the given item if it exists in the sorted list.
		/// 
		/// Returns ~i if item is not in the list, where i is the index position
		/// where item should be if it was in this list.
		/// </summary>
		/// <param name="item">the item to search for.</param>
		/// <returns>the index of the given item if found - otherwise ~n</returns>
		public int IndexOf(T item) {
			// BinarySearch with a null comparer uses Comparer<T>.Default. With duplicates, any one
			// of the equal positions may be returned.
			int i = this.m_list.BinarySearch(item, this.m_comparer);

			return i;
		}

		#endregion

		#region IList<T> Members

		/// <summary>
		/// Not supported in this implementation
		/// </summary>
		public void Insert(int index, T item) {
			throw new InvalidOperationException("Insert method is not supported in SortedArrayList. Use the Add() method instead.");
		}

		/// <summary>
		/// Removing by index keeps the remaining items in order, so no re-sort is needed.
		/// </summary>
		public void RemoveAt(int index) {
			this.m_list.RemoveAt(index);
		}
		
		/// <summary>
		/// Setting is not supported in this implementation
		/// </summary>		
		T System.Collections.Generic.IList<T>.this[int index] {
			get {
				return this.m_list[index];
			}
			set {
				throw new InvalidOperationException("Indexer [] set property is not supported in SortedArrayList. Use the Remove() and Add() methods instead.");
			}
		}
		#endregion

		#region ICollection<T> Members

		public void Add(T item) {
			int i = IndexOf(item);
			// Inserting right after the match keeps equal items next to each other, so sorting is
			// preserved.
			if (i >= 0) {
				i++;
				this.m_list.Insert(i, item);
			}
			else {
				// The complement gives the insertion point. For [3,5,7], adding 6 gives ~2, so it
				// is inserted at index 2.
				i = ~i;
				if (i == this.m_list.Count)
					this.m_list.Add(item);
				else
					this.m_list.Insert(i, item);
			}
		}

		public void Clear() {
			this.m_list.Clear();
		}

		public bool Contains(T item) {
			return IndexOf(item) >= 0;
		}

		public int Count {
			get {
				return this.m_list.Count;
			}
		}

		public void CopyTo(T[] array, int arrayIndex) {
			this.m_list.CopyTo(array, arrayIndex);
		}

		public bool IsReadOnly {
			get {
				return false;
			}
		}

		public bool Remove(T item) {
			// Uses linear Equals-based removal rather than the comparer, so an item the comparer
			// sees as equal but Equals does not will not be removed.
			return this.m_list.Remove(item);
		}

		#endregion

		#region IEnumerable<T> Members

		System.Collections.Generic.IEnumerator<T> System.Collections.Generic.IEnumerable<T>.GetEnumerator() {
			return this.m_list.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return this.m_list.GetEnumerator();
		}

		#endregion


		#region ICloneable Members

		object ICloneable.Clone() {
			// Checks the static type T, not each item. Each cloned item is re-added through Add,
			// so the new list is sorted again.
			if (typeof(T).GetInterface("ICloneable", true) != null) { // If it supports ICloneable, use it to clone
				SortedArrayList<T> clonedArray = new SortedArrayList<T>(this.m_list.Capacity, this.m_comparer);
				foreach (T item in this.m_list)
					clonedArray.Add((T)((ICloneable)item).Clone());
				return clonedArray;
			}
			else
				throw new InvalidOperationException("Type does not support ICloneable.");
		}
		#endregion
	}
}
