using System;
using System.Linq;

namespace IxlaVel.Common.Undo
{
	/// <summary>
	/// Provides a Disposable class which supresses Undo events from the UndoStack during its lifetime.
	/// </summary>
	public class SuppressUndo : IDisposable
	{
		/// <summary>
		/// Suppresses the adding of undo actions for the lifetime of this object.
		/// </summary>
		/// <param name="undoStack"></param>
		public SuppressUndo( UndoStack undoStack )
		{
			if( undoStack == null ) throw new ArgumentNullException( "undoStack" );
			UndoStack = undoStack;
			// The previous flag is saved so nested suppressions put back the outer state and not
			// simply true.
			oldEnabledFlag = undoStack.Enabled;
			undoStack.Enabled = false;
		}

		public UndoStack UndoStack { get; private set; }

		public void Dispose()
		{
			// A second Dispose does nothing, so the saved flag is restored only once.
			if (UndoStack!=null)
			{
				UndoStack.Enabled = oldEnabledFlag;
				UndoStack = null;
			}
		}

		private bool oldEnabledFlag;
	}
}
