namespace IxlaVel.Common.UI
{
    using System.Windows.Forms;

    /// <summary>
    /// Null progress monitor factory.  Creates progress monitors that do nothing.
    /// </summary>
    public class NullProgressMonitorFactory : IProgressMonitorFactory
    {
        // Methods
        public IProgressMonitor CreateProgressMonitor(Control parent, string title, string description, bool allowCancel, ProgressMode mode)
        {
            // Ignores every argument, including a null parent, and returns a new monitor each
            // call.
            return new NullProgress();
        }
    }
}
