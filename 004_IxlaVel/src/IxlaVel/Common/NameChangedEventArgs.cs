/*
 * Defines event-argument types for renames, value changes, cancelable renames, selections and
 * document edits. Their data is readonly fields or get-only properties set once in the
 * constructor. DebuggerStepThrough makes the debugger step over the marked classes.
 */
using System;
using System.Diagnostics;

namespace IxlaVel.Common
{
    [DebuggerStepThrough]
    public class NameChangedEventArgs : EventArgs
    {
        public readonly string OldName;
        public readonly string NewName;
        public readonly NameChangeType NameChange;

        /// <summary>
        /// nameChange defaults to NameChangeType.NotSpecified when the caller leaves it out.
        /// </summary>
        public NameChangedEventArgs(string oldName, string newName, NameChangeType nameChange = NameChangeType.NotSpecified)
        {
            NewName = newName;
            OldName = oldName;
            NameChange = nameChange;
        }
    }

    [DebuggerStepThrough]
    public class ValueChangedEventArgs<T> : EventArgs
    {
        public readonly T OldValue;
        public readonly T NewValue;

        public ValueChangedEventArgs(T oldValue, T newValue)
        {
            NewValue = newValue;
            OldValue = oldValue;
        }
    }


    /// <summary>
    /// It inherits Cancel from CancelEventArgs, so a handler can set Cancel to ask that the rename
    /// not happen.
    /// </summary>
    [DebuggerStepThrough]
    public class NameChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public readonly string OldName;
        public readonly string NewName;

        public NameChangingEventArgs(string oldName, string newName)
        {
            NewName = newName;
            OldName = oldName;
        }
    }

    public class SelectionEventArgs : EventArgs
    {
        public readonly TextSelection SelectedRegion;

        /// <summary>
        /// The four coordinates are wrapped in a new TextSelection; the other constructor stores a
        /// selection the caller passes in.
        /// </summary>
        public SelectionEventArgs(int startLine, int startCol, int endLine, int endCol)
        {
            SelectedRegion = new TextSelection(startLine, startCol, endLine, endCol);
        }

        public SelectionEventArgs(TextSelection selection)
        {
            SelectedRegion = selection;
        }
    }
    
    /// <summary>
    /// Describes a change in the document.
    /// </summary>
    [DebuggerStepThrough]
    public class DocumentChangedArgs : EventArgs
    {
        public int StartOffset { get; }
        public int DeletionEndOffset { get; }
        public string InsertedText { get; }

        public DocumentChangedArgs(int startOffset, int deletionEndOffset, string insertedText)
        {
            StartOffset = startOffset;
            DeletionEndOffset = deletionEndOffset;
            InsertedText = insertedText;
        }
    }
}
