using System;
using IxlaVel.Common.Undo;
using IxlaVel.Common.Collection;

namespace UndoGroups
{
	/// <summary>
	/// Implements an undo action which is pushed onto the stack to delimit a list of undo actions.
	/// This allows a logical group of undo steps (which might be just 1, or many) to appear as a fixed
	/// set of actions in the undo stack.
	/// 
	/// e.g. drag and drop can be undone with a single ctrl+z / Undo button press.
	/// </summary>
	class UndoGroupEnd : UndoAction
	{
		private string actionName;

		public UndoGroupEnd()
		{
			// Default label shown in Dump when no action name is given.
			actionName = "Undo Action";
		}
		public UndoGroupEnd( string actionName )
		{
			this.actionName = actionName;
		}

		/// <summary>
		/// Does nothing on purpose; it only marks where a group of actions ends in the stack.
		/// </summary>
		protected internal override void Undo()
		{
			
		}

		protected internal override string Dump()
		{
			return string.Format("Undo Group End : {0}", this.actionName);
		}
	}
}
