/*
 * Presents an IList of Ts as an observable IList of Td without copying: every call goes straight
 * to the source list, so changes made through either view show in the other. Items passed in are
 * checked with VerifyCast and converted with as, items read out are checked in the opposite
 * direction, and enumeration is delegated to EnumeratorCast. Change notifications are forwarded by
 * attaching the caller's handler directly to the source list's events when the source supports
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace IxlaVel.Common.Collection
{
   /// <summary>
   /// The debugger shows the items through EnumerableDebugView, which stops after 1001 of them.
   /// </summary>
   [System.Diagnostics.DebuggerTypeProxy(typeof(EnumerableDebugView))]
   public class ListCast<Ts, Td> : IObservableList<Td>
     where Ts : class
     where Td : class
   {
      public ListCast(IList<Ts> sourceList)
      {
         if (sourceList == null) throw new ArgumentNullException("sourceList");

         _SourceList = sourceList;
      }

      #region IList<Td> Members

      public int IndexOf(Td item)
      {
         // Without this check, as would turn a mismatched item into null and the source would
         // search for, store or remove null instead; a null argument passes and is forwarded as
         // null.
         VerifyCast(item);
         return _SourceList.IndexOf(item as Ts);
      }

      public void Insert(int index, Td item)
      {
         VerifyCast(item);
         _SourceList.Insert(index, item as Ts);
      }

      public void RemoveAt(int index)
      {
         _SourceList.RemoveAt(index);
      }

      public Td this[int index]
      {
         get
         {
            // The source element is checked before conversion, so one that is not a Td throws
            // ArgumentException; null elements come back as null.
            VerifyCast(_SourceList[index]);
            return _SourceList[index] as Td;
         }
         set
         {
            VerifyCast(value);
            _SourceList[index] = value as Ts;
         }
      }

      #endregion

      #region ICollection<Td> Members

      public void Add(Td item)
      {
         VerifyCast(item);
         _SourceList.Add(item as Ts);
      }

      public void Clear()
      {
         _SourceList.Clear();
      }

      public bool Contains(Td item)
      {
         VerifyCast(item);
         return _SourceList.Contains(item as Ts);
      }

      public void CopyTo(Td[] array, int arrayIndex)
      {
         // Writes the items in source order from arrayIndex upward through the checked enumerator;
         // if the array is too short, the array write throws IndexOutOfRangeException partway,
         // after the earlier slots have been filled.
         foreach (Td item in this)
            array[arrayIndex++] = item;
      }

      public int Count
      {
         get { return _SourceList.Count; }
      }

      public bool IsReadOnly
      {
         get { return _SourceList.IsReadOnly; }
      }

      public bool Remove(Td item)
      {
         VerifyCast(item);
         return _SourceList.Remove(item as Ts);
      }

      #endregion

      #region IEnumerable<Td> Members

      public IEnumerator<Td> GetEnumerator()
      {
         return new EnumeratorCast<Ts, Td>(_SourceList.GetEnumerator());
      }

      #endregion

      #region IEnumerable Members

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
      {
         return new EnumeratorCast<Ts, Td>(_SourceList.GetEnumerator());
      }

      #endregion

      /// <summary>
      /// Null passes both overloads, and the message names the item's runtime type rather than the
      /// declared one.
      /// </summary>
      private static void VerifyCast(Td item)
      {
         if (item != null && !(item is Ts))
         {
            throw new ArgumentException(String.Format("The type {0} can not be cast to {1}", item.GetType().Name, typeof(Ts).Name));
         }
      }

      /// <summary>
      /// Example: with Ts as Control and Td as Button, reading a Label from the source throws with
      /// a message naming Label and Button.
      /// </summary>
      private static void VerifyCast(Ts item)
      {
         if (item != null && !(item is Td))
         {
            throw new ArgumentException(String.Format("The type {0} can not be cast to {1}", item.GetType().Name, typeof(Td).Name));
         }
      }

      #region INotifyCollectionChanged Members

      /// <summary>
      /// Handlers are attached to the source list's own event, so this class never raises anything
      /// itself; if the source does not implement the interface, adding and removing do nothing.
      /// </summary>
      event NotifyCollectionChangedEventHandler INotifyCollectionChanged.CollectionChanged
      {
         add
         {
            if( _SourceList is INotifyCollectionChanged )
               (_SourceList as INotifyCollectionChanged).CollectionChanged += value;
         }

         remove
         {
            if( _SourceList is INotifyCollectionChanged )
               (_SourceList as INotifyCollectionChanged).CollectionChanged -=value;
         }
      }
      #endregion
 
      #region INotifyPropertyChanged Members

      event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
      {
         add
         {
            if( _SourceList is INotifyPropertyChanged )
               (_SourceList as INotifyPropertyChanged).PropertyChanged += value;
         }

         remove
         {
            if( _SourceList is INotifyPropertyChanged )
               (_SourceList as INotifyPropertyChanged).PropertyChanged -=value;
         }
      }
      #endregion

      private IList<Ts> _SourceList;
   }
}
