/*
 * An enumerator with no elements: MoveNext always returns false and reading Current in either form
 * throws InvalidOperationException. It holds no state, so one instance per T is shared by every
 * caller, including EmptyEnumerable and EmptyList.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Common.Collection
{
   public class EmptyEnumerator<T> : IEnumerator<T>
   {
      public static IEnumerator<T> Empty;

      static EmptyEnumerator()
      {
         Empty = new EmptyEnumerator<T>();
      }

      private EmptyEnumerator()
      {
      }

      #region IEnumerator<T> Members

      public T Current
      {
         get
         {
            throw new InvalidOperationException("Empty Enumerator");
         }
      }

      public void Dispose()
      {
      }

      #endregion

      #region IEnumerator Members

      object System.Collections.IEnumerator.Current
      {
         get
         {
            return this.Current;
         }
      }

      public bool MoveNext()
      {
         return false;
      }

      public void Reset()
      {
      }

      #endregion
   }
}
