using System;
using System.Diagnostics;

namespace IxlaVel.Common
{
    /// <summary>
    /// Carries a single object of any type; Item returns it as passed in.
    /// </summary>
    [DebuggerStepThrough]
    public class EventArgs<TObject> : EventArgs
    {
        private TObject item;

        public EventArgs(TObject obj)
        {
            item = obj;
        }

        /// <summary>
        /// Gets the associated object with the event
        /// </summary>
        public TObject Item
        {
            get { return item; }
        }
    }
}
