/*
 * Keeps undo and redo histories as lists whose index 0 is the newest entry, with groups delimited
 * by UndoGroupEnd markers. UndoGroup calls BeginUndoGroup and EndUndoGroup. Only the outermost
 * Begin pushes a marker, so nested groups fold into one and their actions land above that marker.
 * UndoLastAction undoes entries down to the next marker while performingUndo routes every push,
 * including its own marker, to the redo list; RedoLastAction replays that redo group, with pushes
 * going back to the undo list. UndoActionLimit limits the number of groups, not entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UndoGroups;

namespace IxlaVel.Common.Undo
{
    public class UndoStack
    {
        public static bool Log_UndoSteps = false;

        /// <summary>
        /// In each list an UndoGroupEnd sits below the actions of its group, so popping from index
        /// 0 reaches a group's actions before its marker.
        /// </summary>
        private List<UndoAction> undoActions = new List<UndoAction>();
        private List<UndoAction> redoActions = new List<UndoAction>();
        private bool performingUndo = false;
        private bool performingRedo = false;
        /// <summary>
        /// Nesting depth of open groups. Only the step from 0 to 1 pushes a marker, and only
        /// closing depth 1 finishes a group.
        /// </summary>
        private int groupDepth = 0;
        private bool enabled = true;
        /// <summary>
        /// Measured in groups (UndoGroupEnd markers), not individual actions.
        /// </summary>
        private int undoActionLimit = 50;

        public UndoStack()
        {
        }

        public bool Enabled
        {
            [DebuggerStepThrough]
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }

        public bool CanUndo
        {
            [DebuggerStepThrough]
            get
            {
                return undoActions.Count > 0;
            }
        }


        public bool CanRedo
        {
            [DebuggerStepThrough]
            get
            {
                return redoActions.Count > 0;
            }
        }

        public void Clear()
        {
            undoActions.Clear();
            redoActions.Clear();
        }

        public void UndoLastAction()
        {
            if (undoActions.Count == 0)
                throw new Exception("Undo Stack Empty");
            // A re-entrant call made while an undo is running returns without doing anything.
            if (performingUndo) return;
            try
            {
                performingUndo = true;
                // Leading markers belong to empty groups; trimming them first makes the loop undo
                // the newest group that holds actions.
                TrimUndoGroupMarkers();
                // Because performingUndo is set, this group's marker and every action pushed by
                // the Undo calls go to redoActions and form one redo group.
                using (new UndoGroup(this))
                {
                    UndoAction c;
                    while (undoActions.Count > 0)
                    {   
                        c = PopUndoAction();
                        c.Undo();
                        // The marker itself is popped and its Undo called before the loop stops at
                        // that boundary. With no marker left, the loop runs until the list is
                        // empty.
                        if (c is UndoGroupEnd)
                        {
                            break;
                        }
                    }
                }
                // Drops markers left at the top, so CanUndo turns false once no group with actions
                // remains.
                TrimUndoGroupMarkers();
                OnGroupChangeComplete(true);
                return;
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Thread aborts and cancellations propagate. Any other failure also propagates,
                // without raising GroupChangeComplete.
                throw;
            }
            catch (IxlaVel.Common.Exceptions.CancelledException)
            {
                throw;
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                performingUndo = false;
            }
        }

        public void RedoLastAction()
        {
            if (redoActions.Count == 0)
                throw new Exception("Undo Stack Empty");
            // Returns without action while a redo or an undo is already running.
            if (performingRedo || performingUndo) return;
            try
            {
                performingRedo = true;
                UndoAction b = null;
                TrimRedoGroupMarkers();
                // performingUndo is false here, so this group's marker and all pushes made during
                // the replay go to undoActions. At the limit, this can drop the oldest undo group.
                using (new UndoGroup(this))
                {
                    // The do-while always processes at least one entry. It stops after popping a
                    // marker or when the redo list empties.
                    do
                    {
                        b = PopRedoAction();
                        b.Undo();
                    } while ((redoActions.Count > 0) && !(b is UndoGroupEnd));
                }
                TrimRedoGroupMarkers();
            }
            catch (System.Threading.ThreadAbortException)
            {
                throw;
            }
            catch (IxlaVel.Common.Exceptions.CancelledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("REDO FAILED - " + ex.Message);
                throw;
            }
            finally
            {
                performingRedo = false;
            }
            // Not raised after a failed redo, abort or cancellation, since each is rethrown.
            OnGroupChangeComplete(true);
        }


        internal void BeginUndoGroup(String groupName)
        {
            // While disabled, groupDepth is not changed either, so Begin and End calls stay
            // balanced.
            if (enabled == false) return;
            if (groupDepth == 0)
            {
                // The limit counts groups. With 50 stored and a limit of 50, the oldest group is
                // dropped before the 51st marker is pushed; not during an undo, whose group goes
                // to the redo stack.
                if (UndoActionCount >= UndoActionLimit && !performingUndo)
                    RemoveOldestUndoGroup();
                // The marker goes first so the group's actions stack above it; during an undo,
                // PushUndoAction sends it to redoActions.
                PushUndoAction(new UndoGroupEnd(groupName));
                OnGroupChangeStarted();
            }
            groupDepth++;
        }

        internal void EndUndoGroup()
        {
            if (enabled == false) return;
            if (groupDepth <= 1)
            {
                // a is true when the group recorded something, meaning the top entry is an action
                // rather than this group's own marker.
                bool a = (undoActions.Count > 0) && !(undoActions[0] is UndoGroupEnd);
                OnUndoGroupClosed(a);
                if (performingUndo == false)  //Trap the fact that actions called from within Undo were doing with an undo group 
                {
                    // A new change made outside undo and redo discards the redo history; an empty
                    // group keeps it.
                    if(performingRedo == false)
                        if((undoActions.Count> 0) && !(undoActions[0] is UndoGroupEnd))
                            redoActions.Clear(); //This is the placw where we lose the redo surdistory,  but clera;y this is the right place.
                }
                // During undo or redo the completion event is left to UndoLastAction and
                // RedoLastAction, which raise it once at the end.
                if((performingRedo == false) && (performingUndo == false))
                    OnGroupChangeComplete(a);
                // An empty group's marker is still on top and is removed here, so empty groups
                // leave no entry behind.
                TrimUndoGroupMarkers();
            }
            groupDepth--;
        }


        public int UndoActionLimit
        {
            [DebuggerStepThrough]
            get
            {
                return undoActionLimit;
            }
            set
            {
                // Lowering the limit drops the oldest groups at once; for example, 12 groups and a
                // new limit of 10 removes 2. Raising the limit removes nothing.
                while (UndoActionCount > value)
                    RemoveOldestUndoGroup();
                undoActionLimit = value;
            }
        }

        public int UndoActionCount
        {
            get
            {
                // Counts only entries whose exact type is UndoGroupEnd, so the result is a number
                // of groups.
                int i = 0;
                foreach (UndoAction ua in undoActions)
                    if(ua.GetType() == typeof(UndoGroupEnd))
                        i++;
                return i;
            }
        }

        public int RedoActionCount
        {
            get
            {
                int i = 0;
                foreach (UndoAction ua in redoActions)
                    if (ua.GetType() == typeof(UndoGroupEnd))
                        i++;
                return i;
            }
        }

        public bool PerformingUndoRedo
        {
            [DebuggerStepThrough]
            get
            {
                return performingUndo || performingRedo;
            }
        }

        public bool PerformingUndo
        {
            [DebuggerStepThrough]
            get
            {
                return performingUndo;
            }
        }

        public bool PerformingRedo
        {
            [DebuggerStepThrough]
            get
            {
                return performingRedo;
            }
        }

        public bool PerformingUndoableAction
        {
            [DebuggerStepThrough]
            get
            {
                return groupDepth > 0;
            }
        }

        public void PushUndoAction(UndoAction ua)
        {
            if (enabled == false) 
                return;
            // During an undo every push is recorded as redo history; otherwise, including during a
            // redo, it goes to the undo list.
            if (performingUndo)
                redoActions.Insert(0, ua);
            else
                undoActions.Insert(0, ua);
        }

        private UndoAction PopUndoAction()
        {
            UndoAction ua = undoActions[0];
            undoActions.RemoveAt(0);
            return ua;
        }

        private UndoAction PopRedoAction()
        {
            UndoAction ua = redoActions[0];
            redoActions.RemoveAt(0);
            return ua;
        }

        private void TrimRedoGroupMarkers()
        {
            // Stops at the first non-marker, so only markers at the top are removed.
            while (redoActions.Count > 0 )
            {
                if (!(redoActions[0] is UndoGroupEnd))
                    break;
                PopRedoAction();
            }
        }

        private void TrimUndoGroupMarkers()
        {
            while (undoActions.Count > 0)
            {
                if (!(undoActions[0] is UndoGroupEnd))
                    break;
                PopUndoAction();
            }
        }

        private void RemoveOldestUndoGroup()
        {
            // When every action is inside a group, the last entry is the oldest group's marker.
            // The loop then removes that group's actions from the end until it reaches the next
            // group's marker.
            if (undoActions.Count > 0)
                undoActions.RemoveAt(undoActions.Count - 1);
            while(undoActions.Count > 0)
            {
                if(undoActions[undoActions.Count-1].GetType() != typeof(UndoGroupEnd))
                    undoActions.RemoveAt(undoActions.Count - 1);
                else
                    break;
            }
        }

        /// <summary>
        /// Lists each undo entry, then each redo entry, newest first, one line each through
        /// UndoAction.Dump.
        /// </summary>
        public String Dump()
        {
            String s = "Undo Buffer Content\n";
            foreach(UndoAction ua in undoActions)
                s += "    " + ua.Dump() + "\n";
            s += "Redo Buffer Content\n";
            foreach (UndoAction ua in redoActions)
                s += "    " + ua.Dump() + "\n";
            return s;
        }

        /// <summary>
        /// Raised after a finished undo, a finished redo or an ordinary outermost group. The
        /// argument is false only when an ordinary group recorded nothing.
        /// </summary>
        public event EventHandler<UndoOperationCompleteEventArgs> GroupChangeComplete;
        protected virtual void OnGroupChangeComplete(bool undoStackWasChanged)
        {
            if (GroupChangeComplete != null) 
                GroupChangeComplete(this, new UndoOperationCompleteEventArgs(undoStackWasChanged));
        }

        public event EventHandler GroupChangeStarted;
        protected virtual void OnGroupChangeStarted()
        {
            if (GroupChangeStarted != null) 
                GroupChangeStarted(this, new EventArgs());
        }

        /// <summary>
        /// Raised on every outermost EndUndoGroup, including the groups opened by undo and redo,
        /// before any redo clearing.
        /// </summary>
        public event EventHandler<UndoOperationCompleteEventArgs> UndoGroupClosed;
        protected virtual void OnUndoGroupClosed(bool undoStackWasChanged)
        { 
            if (UndoGroupClosed != null) 
                UndoGroupClosed(this, new UndoOperationCompleteEventArgs(undoStackWasChanged));
        }



    }
}
