/*
 * Drives the default progress monitor for a panel inside an owner form. Shown looks for a visible
 * ns6.ProgressForm among the open forms. With a long activation pause, Update shows no window.
 * With the pause at zero, the next Update shows it and keeps the set percentage. Cancel sets
 * Cancelled, and in continuous mode setting Percentage throws.
 */
using System.Windows.Forms;
using IxlaVel.Common;
using IxlaVel.Common.UI;
using Xunit;

namespace IxlaVel.Tests.Common004
{
    public class ProgressTests
    {
        private static bool Shown()
        {
            return System.Linq.Enumerable.Any(System.Linq.Enumerable.OfType<ns6.ProgressForm>(Application.OpenForms), form => form.Visible);
        }

        [Fact]
        public void ProgressFormShowsAfterThePauseAndCancels()
        {
            using (var owner = new Form())
            {
                var factory = new DefaultProgressMonitorFactory();
                var child = new Panel();
                owner.Controls.Add(child);
                using (var monitor = (DefaultProgressMonitor)factory.CreateProgressMonitor(child, "Working", "step 1", true, ProgressMode.Percent))
                {
                    // A one-minute pause keeps the first Update well inside it, so no window may
                    // appear yet.
                    monitor.ActivationPause = 60000;
                    monitor.Update();
                    Assert.False(Shown());
                    monitor.ActivationPause = 0;
                    monitor.Percentage = 37.5f;
                    monitor.Description = "step 2";
                    monitor.Update();
                    Assert.True(Shown());
                    Assert.Equal(37.5f, monitor.Percentage);
                    Assert.False(monitor.Cancelled);
                    monitor.Cancel();
                    Assert.True(monitor.Cancelled);
                    monitor.Mode = ProgressMode.Continous;
                    // Assert.Throws matches the exact type, so this needs a plain Exception and
                    // not a subclass.
                    Assert.Throws<System.Exception>(() => monitor.Percentage = 1f);
                }
            }
        }
    }
}
