/*
 * Builds a progress monitor under a parent control with a title, a description, a cancel option
 * and a mode.
 */
using System.Windows.Forms;

namespace IxlaVel.Common.UI
{
	public interface IProgressMonitorFactory
	{
		IProgressMonitor CreateProgressMonitor(Control parent, string title, string description, bool allowCancel, ProgressMode mode);
	}
}
