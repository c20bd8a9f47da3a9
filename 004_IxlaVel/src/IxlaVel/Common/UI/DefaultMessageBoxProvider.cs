/*
 * Shows a real MessageBox owned by the window given at construction; the parameterless constructor
 * leaves that owner null.
 */
namespace IxlaVel.Common.UI
{
    using System.Windows.Forms;

    /// <summary>
    /// Default Message Box Provider.  Simply wraps the Windows.Forms.MessageBox..Show(...) function
    /// </summary>
    public class DefaultMessageBoxProvider : IMessageBoxProvider
    {
        // Fields
        private IWin32Window parentWindow;

        // Methods
        public DefaultMessageBoxProvider()
        {
        }

        public DefaultMessageBoxProvider(IWin32Window parentWindow)
        {
            this.parentWindow = parentWindow;
        }

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The shorter overload always makes the first button the default.
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // parentWindow is passed through unchanged, including when it is null.
            return MessageBox.Show(parentWindow, text, caption, buttons, icon, defaultButton);
        }
    }
}
