namespace IxlaVel.Common.UI
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Raises DelayedEvent once DelayInterval milliseconds have passed since the last FireEvent,
    /// so a burst of calls gives one event, carrying the last arguments. Runs on the UI thread's
    /// message loop; while Enabled is false nothing is raised.
    /// </summary>
    public class DelayedEventComponent : Component
    {
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private EventArgs _args = EventArgs.Empty;
        private bool _enabled = true;

        public DelayedEventComponent()
        {
            _timer.Interval = 100;
            _timer.Tick += new EventHandler(Timer_Tick);
        }

        public DelayedEventComponent(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public event EventHandler DelayedEvent;

        public int DelayInterval
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Starts the delay again, dropping any event still waiting.
        /// </summary>
        public void FireEvent(EventArgs e)
        {
            _args = e;
            _timer.Stop();
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            _timer.Stop();
            if (_enabled && DelayedEvent != null)
            {
                DelayedEvent(this, _args);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
