/*
 * Items live in one protected List<T>, and Add, the IList members and Clear all end in Insert or
 * RemoveAt. Those two raise a before event, change the list, raise a completion event with the
 * same args, then raise a change event. Replacing an item through the IList indexer is a removal
 * followed by an insert, so it raises both rounds of events.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Runtime.Standard20
{
    /// <summary>
    /// Typed list behind every runtime collection. Adding and removing go through the virtual
    /// Add, Insert and RemoveAt, and fire XmlCollectionBase's add, remove and change events.
    /// The non-generic IList lets callers that only know the collection as a list reach it.
    /// </summary>
    public abstract class XmlTemplatedCollectionBase<T> : XmlCollectionBase, IEnumerable<T>, IList
    {
        /// <summary>
        /// Subclasses that write to _list directly skip every event.
        /// </summary>
        protected List<T> _list = new List<T>();

        protected XmlTemplatedCollectionBase()
            : base()
        {
        }

        protected XmlTemplatedCollectionBase(string targetNamespace)
            : base(null, targetNamespace, 0, -1)
        {
        }

        protected XmlTemplatedCollectionBase(string elementName, string targetNamespace, int minOccurs, int maxOccurs)
            : base(elementName, targetNamespace, minOccurs, maxOccurs)
        {
        }

        public override int Count
        {
            get { return _list.Count; }
        }

        public T this[int index]
        {
            get { return _list[index]; }
        }

        public virtual void Add(T item)
        {
            // Appends by inserting at Count, so an override of Insert also governs Add.
            Insert(_list.Count, item);
        }

        public virtual void Insert(int index, T item)
        {
            XmlCollectionAddEventArgs args = new XmlCollectionAddEventArgs(item);
            // Fired before the list changes; if _list.Insert then throws for an index outside
            // 0..Count, handlers have seen the add but no completion or change event follows.
            FireOnCollectionAdd(args);
            _list.Insert(index, item);
            FireOnCollectionAddComplete(args);
            FireOnCollectionChange();
        }

        public virtual void RemoveAt(int index)
        {
            // The remove args carry the index, not the item.
            XmlCollectionRemoveEventArgs args = new XmlCollectionRemoveEventArgs(index);
            FireOnCollectionRemove(args);
            _list.RemoveAt(index);
            FireOnCollectionRemoveComplete(args);
            FireOnCollectionChange();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        #region IList

        object IList.this[int index]
        {
            get { return _list[index]; }
            set
            {
                RemoveAt(index);
                Insert(index, (T)value);
            }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        int IList.Add(object value)
        {
            Add((T)value);
            // The returned index assumes Add appended: with 3 items, Add inserts at 3 and Count -
            // 1 gives 3.
            return _list.Count - 1;
        }

        public void Clear()
        {
            // Removed one by one from the end, so each removal runs through RemoveAt.
            for (int i = _list.Count - 1; i >= 0; i--)
            {
                // Going downward keeps every remaining index valid, since removing at the end
                // never shifts earlier items.
                RemoveAt(i);
            }
        }

        bool IList.Contains(object value)
        {
            // The is-test rejects null and values of other types, so Contains(null) is false even
            // when the list holds a null.
            return value is T && _list.Contains((T)value);
        }

        int IList.IndexOf(object value)
        {
            return value is T ? _list.IndexOf((T)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (T)value);
        }

        void IList.Remove(object value)
        {
            // Only the first equal item is removed; an absent value leaves the list unchanged and
            // raises no events.
            int index = ((IList)this).IndexOf(value);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)_list).CopyTo(array, index);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)_list).SyncRoot; }
        }

        #endregion
    }
}
