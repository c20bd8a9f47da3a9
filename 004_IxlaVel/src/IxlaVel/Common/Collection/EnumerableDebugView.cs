/*
 * Debugger proxy that shows any IEnumerable as a flat array of its items; ListCast names it in
 * DebuggerTypeProxy. RootHidden makes the debugger list the array elements directly under the
 * object instead of under an Items node.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IxlaVel.Common.Collection
{
   public sealed class EnumerableDebugView
   {
      public EnumerableDebugView(IEnumerable enumerable)
      {
         if (enumerable == null) throw new ArgumentNullException("enumerable");

         _IEnumerable = enumerable;
      }

      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
      public object[] Items
      {
         get
         {
            List<object> result = new List<object>();

            IEnumerator enumerator = _IEnumerable.GetEnumerator();

            while (enumerator.MoveNext())
            {
               result.Add(enumerator.Current);

               // The check comes after the Add, so enumeration stops once the 1001st item is
               // stored, which bounds the work for large or endless sequences.
               if (result.Count > 1000)
               {
                  break;
               }
            }
            return result.ToArray();
         }
      }

      private IEnumerable _IEnumerable;
   }
}
