/*
 * Wraps an enumerator of Ts and presents it as an enumerator of Td, forwarding MoveNext, Reset and
 * Dispose to the source. The typed Current checks each element before converting it, so a non-null
 * element that is not a Td raises ArgumentException rather than coming back as null from the as
 * operator. ListCast uses this wrapper to enumerate its source list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Common.Collection
{
   public class EnumeratorCast<Ts, Td> : IEnumerator, IEnumerator<Td>
     where Ts : class
     where Td : class
   {
      public EnumeratorCast(IEnumerator<Ts> sourceEnum)
      {
         if (sourceEnum == null) throw new ArgumentNullException("sourceEnum");

         _SourceEnumerator = sourceEnum;
      }

      #region IEnumerator<Td> Members

      public Td Current
      {
         get
         {
            // Overload resolution picks VerifyCast(Ts) here, because the argument has the source
            // element type.
            VerifyCast(_SourceEnumerator.Current);
            return _SourceEnumerator.Current as Td;
         }
      }

      public void Dispose()
      {
         _SourceEnumerator.Dispose();
         _SourceEnumerator = null;
      }

      #endregion

      #region IEnumerator Members

      /// <summary>
      /// The untyped Current returns the source element without any check.
      /// </summary>
      object System.Collections.IEnumerator.Current
      {
         get { return _SourceEnumerator.Current; }
      }

      public bool MoveNext()
      {
         return _SourceEnumerator.MoveNext();
      }

      public void Reset()
      {
         _SourceEnumerator.Reset();
      }

      #endregion

      private static void VerifyCast(Td item)
      {
         if (item != null && !(item is Ts))
         {
            throw new ArgumentException(String.Format("The type {0} can not be cast to {1}", typeof(Td).Name, typeof(Ts).Name));
         }
      }

      private static void VerifyCast(Ts item)
      {
         if (item != null && !(item is Td))
         {
            throw new ArgumentException(String.Format("The type {0} can not be cast to {1}", typeof(Ts).Name, typeof(Td).Name));
         }
      }

      private IEnumerator<Ts> _SourceEnumerator;
   }
}
