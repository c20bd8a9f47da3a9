namespace IxlaVel.Common.UI
{
    using System.Windows.Forms;

    /// <summary>
    /// Control Helper.  Used for doing clever stuff on windows.
    /// </summary>
    public static class ControlHelper
    {

        /// <summary>
        /// Index for the window style bits; the two masks test the horizontal and vertical scroll
        /// bar style bits.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int WS_HSCROLL = 0x100000;
        private const int WS_VSCROLL = 0x200000;

        public const int ListViewBorderWidth =  6;
        // Methods
        public static bool HasHorizontalScrollBars(Control ctrl)
        {
            // Reading Handle creates the window handle if the control does not have one yet.
            return ((Win32.User32.GetWindowLong(ctrl.Handle, GWL_STYLE).ToInt32() & WS_HSCROLL) != 0);
        }

        public static bool HasVerticalScrollBars(Control ctrl)
        {
            return ((Win32.User32.GetWindowLong(ctrl.Handle, GWL_STYLE).ToInt32() & WS_VSCROLL) != 0);
        }

        /// <summary>
        /// Returns the main form for the application, or null if there is no main form.
        /// </summary>
        public static Form MainForm
        {
            get
            {
                // Uses the first entry in Application.OpenForms; null when no form is open.
                if (Application.OpenForms.Count > 0)
                    return Application.OpenForms[0];
                else
                    return null;
            }
        }
    }
}
