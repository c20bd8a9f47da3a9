/*
 * A read-only, always-empty observable list, exposed as one shared instance per T. Queries answer
 * as an empty list would (IndexOf -1, Contains and Remove false, Count 0), and enumeration uses
 * the shared EmptyEnumerator. The mutators split: Add, Insert and the indexer setter throw
 * NotSupportedException, while RemoveAt, Clear and CopyTo do nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace IxlaVel.Common.Collection
{
   public class EmptyList<T> : IObservableList<T>
   {
      public static readonly IObservableList<T> Empty;
      
      static EmptyList()
      {
         Empty = new EmptyList<T>();
      }

      private EmptyList()
      {
      }

      #region IList<T> Members

      public int IndexOf(T item)
      {
         return -1;
      }

      public void Insert(int index, T item)
      {
        throw new NotSupportedException("Collection is read only");
      }

      /// <summary>
      /// Returns without checking the index, so no index makes this throw.
      /// </summary>
      public void RemoveAt(int index)
      {
      }

      public T this[int index]
      {
         get
         {
            // Every index, including 0, is out of range for a list that never holds an element.
            throw new IndexOutOfRangeException();
         }
         set
         {
           throw new NotSupportedException("Collection is read only");
         }
      }

      #endregion

      #region ICollection<T> Members

      public void Add(T item)
      {
         throw new NotSupportedException("Collection is read only");
      }

      public void Clear()
      {
      }

      public bool Contains(T item)
      {
         return false;
      }

      public void CopyTo(T[] array, int arrayIndex)
      {
      }

      public int Count
      {
         get { return 0; }
      }

      public bool IsReadOnly
      {
         get { return true; }
      }

      public bool Remove(T item)
      {
         return false;
      }

      #endregion

      #region IEnumerable<T> Members

      public IEnumerator<T> GetEnumerator()
      {
         return EmptyEnumerator<T>.Empty;
      }

      #endregion

      #region IEnumerable Members

      IEnumerator IEnumerable.GetEnumerator()
      {
         return this.GetEnumerator();
      }

      #endregion

      #region INotifyCollectionChanged Members

      /// <summary>
      /// Neither event is raised anywhere in this class, since the content never changes; handlers
      /// can be added but are never called.
      /// </summary>
      public event NotifyCollectionChangedEventHandler CollectionChanged;

      #endregion

      #region INotifyPropertyChanged Members

      public event PropertyChangedEventHandler PropertyChanged;

      #endregion
   }
}
