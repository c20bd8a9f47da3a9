namespace IxlaVel.Common.UI
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using ns6;

    /// <summary>
    /// Progress shown in a ProgressForm over the parent. The form appears at the first Update
    /// after ActivationPause milliseconds, so short work shows nothing. Description and Percentage
    /// are written to the form as they are set; Update lets the window repaint at most every
    /// RefreshInterval milliseconds.
    /// </summary>
    public class DefaultProgressMonitor : IProgressMonitor
    {
        private readonly Control parent;
        private readonly ProgressForm form;
        private readonly Stopwatch sinceStart = Stopwatch.StartNew();
        private readonly Stopwatch sinceRefresh = Stopwatch.StartNew();

        public DefaultProgressMonitor(Control parent, string title, string description, bool allowCancel, ProgressMode mode)
        {
            this.parent = parent;
            form = new ProgressForm(title, description, allowCancel, mode);
            form.StartPosition = FormStartPosition.CenterParent;
            ActivationPause = 500;
            RefreshInterval = 100;
        }

        public int ActivationPause { get; set; }

        public int RefreshInterval { get; set; }

        public void Cancel()
        {
            form.Cancelled = true;
        }

        public bool Cancelled
        {
            get { return form.Cancelled; }
        }

        public string Description
        {
            get { return form.Description; }
            set { form.Description = value; }
        }

        public float Percentage
        {
            get { return form.Percentage; }
            set { form.Percentage = value; }
        }

        public ProgressMode Mode
        {
            get { return form.Mode; }
            set { form.Mode = value; }
        }

        public void Update()
        {
            if (!form.Visible && sinceStart.ElapsedMilliseconds >= ActivationPause)
            {
                form.Show(parent);
            }

            if (form.Visible && sinceRefresh.ElapsedMilliseconds >= RefreshInterval)
            {
                sinceRefresh.Restart();
                Application.DoEvents();
            }
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }
    }
}
