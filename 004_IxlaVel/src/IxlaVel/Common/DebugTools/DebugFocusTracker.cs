/*
 * Logs focus movement through a Windows Forms control tree: each tracker watches one control's
 * Enter, GotFocus, LostFocus and Leave events and writes the event name and the control's path to
 * debug output. Trackers form a tree that mirrors the controls, with a child added when a control
 * is added and disposed when it is removed. Disposing the root walks this tree and detaches every
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxlaVel.Common.DebugTools
{
   public class DebugFocusTracker : IDisposable
   {
      public DebugFocusTracker(Control control)
      {
         this.Initialize(control);
      }

      private void Initialize(Control control)
      {
         _Control = control;

         _Control.ControlAdded += new ControlEventHandler(OnControlAdded);
         _Control.Enter += new EventHandler(OnEnter);
         _Control.GotFocus += new EventHandler(OnGotFocus);
         _Control.LostFocus += new EventHandler(OnLostFocus);
         _Control.Leave += new EventHandler(OnLeave);
          _Control.ControlRemoved += new ControlEventHandler(OnControlRemoved);

         // Recursion through the constructor covers every level of nesting present when the
         // tracker is created.
         foreach( Control child in _Control.Controls)
            _Children.Add(new DebugFocusTracker(child));
      }

      private void DisposeInternal()
      {
         // A null control marks a tracker that is already disposed, so repeated Dispose calls
         // return at once.
         if( _Control == null )
            return;

         foreach (DebugFocusTracker child in _Children)
            child.Dispose();

         _Children.Clear();
         
         // Removing with new delegate instances works because delegates for the same method and
         // target compare equal.
         _Control.ControlAdded -= new ControlEventHandler(OnControlAdded);
         _Control.GotFocus -= new EventHandler(OnGotFocus);
         _Control.LostFocus -= new EventHandler(OnLostFocus);
         _Control.Enter -= new EventHandler(OnEnter);
         _Control.Leave -= new EventHandler(OnLeave);
         _Control.ControlRemoved -= new ControlEventHandler(OnControlRemoved);

         _Control = null;
      }

      private void OnControlAdded(object sender, ControlEventArgs e)
      {
         _Children.Add(new DebugFocusTracker(e.Control));
      }

      private void OnEnter(object sender, EventArgs e)
      {
         System.Diagnostics.Debug.WriteLine("Enter " + GetPath(_Control));
      }

      private void OnGotFocus(object sender, EventArgs e)
      {
         System.Diagnostics.Debug.WriteLine("GotFocus " + GetPath(_Control));
      }

      private void OnLostFocus(object sender, EventArgs e)
      {
         System.Diagnostics.Debug.WriteLine("LostFocus " + GetPath(_Control));
      }

      private void OnLeave(object sender, EventArgs e)
      {
         System.Diagnostics.Debug.WriteLine("Leave " + GetPath(_Control));
      }

      private void OnControlRemoved(object sender, ControlEventArgs e)
      {
         foreach (DebugFocusTracker child in _Children)
         {
            if (child._Control == e.Control)
            {
               child.Dispose();
               _Children.Remove(child);
               // Breaking right after Remove keeps the foreach from continuing over the list it
               // just changed.
               break;
            }
         }
      }

      #region IDisposable Members

      public void Dispose()
      {
         this.DisposeInternal();
      }

      #endregion

      /// <summary>
      /// Walks up through Parent, prepending each name, so okBtn inside panel1 on MainForm gives
      /// /MainForm/panel1/okBtn/; an unnamed control shows as its type name in brackets, such as
      /// [Panel].
      /// </summary>
      static private string GetPath(Control control)
      {
         string name = "/";

         for (Control tmp = control; tmp != null; tmp = tmp.Parent)
         {
            string tmpName = tmp.Name;

            if (String.IsNullOrEmpty(tmpName))
               tmpName = "[" + tmp.GetType().Name + "]";
            
            name = "/" + tmpName + name;
         }

         return name;
      }

      private Control _Control;
      private List<DebugFocusTracker> _Children = new List<DebugFocusTracker>();
   }
}
