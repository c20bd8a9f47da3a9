/*
 * Shows a title, a description label, an optional Cancel button and a progress bar whose look
 * follows Mode. Cancellation is stored in the button itself: clicking disables it, and Cancelled
 * reads that back, so callers poll Cancelled rather than receive an event. Percentage maps 0 to
 * 100 onto the bar's range of 0 to 10000 set in the designer.
 */
namespace ns6
{
    using System;
    using System.Windows.Forms;
    using IxlaVel.Common;

    internal partial class ProgressForm : Form
    {
        // Fields
        private ProgressMode progressMode = ProgressMode.Continous;

        // Methods
        public ProgressForm(string title, string description, bool enableCancel, ProgressMode Mode)
        {
            // InitializeComponent must run first, because every property set below writes to the
            // designer-created controls.
            InitializeComponent();
            this.Text = title;
            this.Description = description;
            this.EnableCancel = enableCancel;
            this.Mode = Mode;
        }

        private void _cancelBtn_Click(object sender, EventArgs e)
        {
            this.Cancelled = true;
        }

        protected override void DefWndProc(ref Message m)
        {
            try
            {
                base.DefWndProc(ref m);
            }
            catch (Exception exception)
            {
                // Exceptions from default message processing are passed to LtErrorHandler and do
                // not propagate further.
                LtErrorHandler.OnError(exception);
            }
        }

        // Properties
        public bool Cancelled
        {
            // Cancelled is the inverse of the button's Enabled state; setting it to false
            // re-enables the button.
            get { return !this._cancelBtn.Enabled; }
            set { this._cancelBtn.Enabled = !value; }
        }

        public bool EnableCancel
        {
            get { return this._cancelBtn.Visible; }
            set { this._cancelBtn.Visible = value; }
        }

        public ProgressMode Mode
        {
            get
            {
                return this.progressMode;
            }
            set
            {
                this.progressMode = value;
                // Description (text only) hides the bar. Continous shows a moving marquee with no
                // amount, and Percent shows a filled bar.
                _progress.Visible = progressMode != ProgressMode.Description;
                if (progressMode == ProgressMode.Continous)
                {
                    _progress.Style = ProgressBarStyle.Marquee;
                }
                else
                {
                    _progress.Style = ProgressBarStyle.Continuous;
                }
            }
        }

        public float Percentage
        {
            get { return ((float)this._progress.Value) / 100f; }
            set
            {
                // Setting Percentage in Continous or Description mode throws.
                if (this.progressMode != ProgressMode.Percent)
                {
                    throw new Exception("You can only set the Percentage completed when the mode is Percent");
                }
                // Values are clamped and scaled by 100 into the bar's integer range. 42.5 becomes
                // 4250, -3 becomes 0, and 150 becomes 0x2710, which is 10000, the designer's
                // Maximum. Reading divides by 100, so 4250 gives back 42.5.
                if (value < 0f)
                {
                    this._progress.Value = 0;
                }
                else if (value > 100f)
                {
                    this._progress.Value = 0x2710;
                }
                else
                {
                    this._progress.Value = (int)(value * 100f);
                }
            }
        }

        public string Description
        {
            get { return this._descriptionLbl.Text; }
            set { this._descriptionLbl.Text = value; }
        }
    }
}
