using System;

namespace IxlaVel.Common.Undo
{
    /// <summary>
    /// Supports a Using(..) pattern for grouping undoable actions together.
    /// </summary>
    /// <example>
    /// 
    /// using(new UndoGroup(_undoStack))
    /// {
    ///    using(new UndoGroup(_undoStack))
    ///    {
    ///         ...Perform actions the form..
    ///    }
    ///    
    ///    using(new UndoGroup(_undoStack))
    ///    {
    ///         ...Perform additional actions...
    ///    }
    /// }
    /// </example>
    public class UndoGroup : IDisposable
    {
        private UndoStack undoStack;
        private String description;

        public UndoGroup(UndoStack undoStack)
            : this(undoStack, "Undo Action")
        {

        }

        /// <summary>
        /// Opens the group at once; Dispose closes it. Only the outermost open group pushes a
        /// marker and counts toward the limit, so nested groups undo as one step.
        /// </summary>
        public UndoGroup(UndoStack undoStack, String description)
        {
            this.undoStack = undoStack;
            this.undoStack.BeginUndoGroup(description);
            this.description = description;
        }

        public String Description
        {
            get { return description; }
        }

        /// <summary>
        /// The stack is cleared after the first call, so a second Dispose never closes a group
        /// twice.
        /// </summary>
        public void Dispose()
        {
            if (undoStack != null)
                undoStack.EndUndoGroup();
            undoStack = null;
        }


    }
}
