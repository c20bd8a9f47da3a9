/*
 * A shared, stateless IEnumerable of T that yields nothing; both GetEnumerator forms return the
 * single EmptyEnumerator instance, so enumerating it allocates nothing.
 */
using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Common.Collection
{
   public class EmptyEnumerable<T> : IEnumerable<T>
   {
      public static IEnumerable<T> Empty;

      /// <summary>
      /// One instance per closed type T is created on first use, and the private constructor keeps
      /// it the only one.
      /// </summary>
      static EmptyEnumerable()
      {
         Empty = new EmptyEnumerable<T>();
      }

      private EmptyEnumerable()
      {
      }

      #region IEnumerable<T> Members

      public IEnumerator<T> GetEnumerator()
      {
         return EmptyEnumerator<T>.Empty;
      }

      #endregion

      #region IEnumerable Members

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
      {
         return EmptyEnumerator<T>.Empty;
      }

      #endregion
   }
}
