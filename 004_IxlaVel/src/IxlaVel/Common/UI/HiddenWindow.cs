namespace IxlaVel.Common.UI
{
    using System.Windows.Forms;
    using IxlaVel.WindowHooks;

    /// <summary>
    /// A window that is never shown; it hands each message it receives to ProcessMessage, and
    /// only messages no handler marks as handled reach the default procedure.
    /// </summary>
    internal class HiddenWindow : NativeWindow
    {
        public HiddenWindow()
        {
            CreateHandle(new CreateParams { Caption = "" });
        }

        public event WindowMessageHandler ProcessMessage;

        protected override void WndProc(ref Message m)
        {
            bool handled = false;
            if (ProcessMessage != null)
            {
                ProcessMessage(this, ref m, ref handled);
            }

            if (!handled)
            {
                base.WndProc(ref m);
            }
        }
    }
}
