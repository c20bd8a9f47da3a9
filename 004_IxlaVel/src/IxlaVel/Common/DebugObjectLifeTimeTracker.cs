/*
 * Provides a tracking API whose members all do nothing; Enabled always reads false and ignores
 * writes.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IxlaVel.Common
{
    public class DebugObjectLifeTimeTracker
    {
        public static void TrackObject(object reference)
        {
        }

        /// <summary>
        /// Calls are dropped from builds without DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        public static void DumpReferences()
        {
        }

        public static bool Enabled
        {
            get { return false; }
            set { }
        }
    }
}
