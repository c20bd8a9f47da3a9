/*
 * Creates a DefaultProgressMonitor attached to the form that contains the given control, and
 * rejects a null control.
 */
namespace IxlaVel.Common.UI
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Progress monitor factory.  Creates progress monitors shown over the parent's form.
    /// </summary>
    public class DefaultProgressMonitorFactory : IProgressMonitorFactory
    {
        // Methods
        public IProgressMonitor CreateProgressMonitor(Control parent, string title, string description, bool allowCancel, ProgressMode mode)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }
            // Walks up Parent links until a Form or a control with no parent is reached. A button
            // in a panel on a form resolves to the form; a control in no form resolves to its
            // topmost ancestor.
            while (!(parent is Form) && parent.Parent != null)
            {
                parent = parent.Parent;
            }
            return new DefaultProgressMonitor(parent, title, description, allowCancel, mode);
        }
    }
}
