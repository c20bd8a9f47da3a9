/*
 * Carries one flag to GroupChangeComplete and UndoGroupClosed handlers: whether the closed group
 * left actions on the stack.
 */
using System;
using System.Diagnostics;

namespace IxlaVel.Common.Undo
{
    [DebuggerStepThrough]
    public class UndoOperationCompleteEventArgs : EventArgs
    {
        private bool wasChanged;

        internal UndoOperationCompleteEventArgs(bool undoStackWasChanged)
        {
            wasChanged = undoStackWasChanged;
        }

        public bool UndoStackWasChanged
        {
            get
            {
                return wasChanged;
            }
        }
    }
}
