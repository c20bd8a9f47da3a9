/*
 * Answers every message box request at once, showing nothing, by picking a fixed result from the
 * button set. The text, caption and icon are ignored, and both Show overloads use the same
 * mapping.
 */
namespace IxlaVel.Common.UI
{
    using System.Windows.Forms;

    /// <summary>
    /// Message box provider that does nothing.  It just returns the expected value, 
    /// which is usually: dialogResult.OK, or dialogResult.Yes)
    /// </summary>
    public class NullMessageBoxProvider : IMessageBoxProvider
    {
        // Methods
        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The mapping is OK for OK and OKCancel, Yes for YesNo and YesNoCancel, Ignore for
            // AbortRetryIgnore, and Cancel for RetryCancel.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    return DialogResult.OK;

                case MessageBoxButtons.OKCancel:
                    return DialogResult.OK;

                case MessageBoxButtons.AbortRetryIgnore:
                    return DialogResult.Ignore;

                case MessageBoxButtons.YesNoCancel:
                    return DialogResult.Yes;

                case MessageBoxButtons.YesNo:
                    return DialogResult.Yes;

                case MessageBoxButtons.RetryCancel:
                    return DialogResult.Cancel;
            }
            // Any value outside the six listed button sets falls back to OK.
            return DialogResult.OK;
        }

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // Same table as the four-argument overload; defaultButton has no influence on the
            // answer.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    return DialogResult.OK;

                case MessageBoxButtons.OKCancel:
                    return DialogResult.OK;

                case MessageBoxButtons.AbortRetryIgnore:
                    return DialogResult.Ignore;

                case MessageBoxButtons.YesNoCancel:
                    return DialogResult.Yes;

                case MessageBoxButtons.YesNo:
                    return DialogResult.Yes;

                case MessageBoxButtons.RetryCancel:
                    return DialogResult.Cancel;
            }
            return DialogResult.OK;
        }
    }
}
