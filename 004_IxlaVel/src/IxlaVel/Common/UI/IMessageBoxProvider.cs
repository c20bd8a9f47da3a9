namespace IxlaVel.Common.UI
{
    using System.Windows.Forms;

    /// <summary>
    /// Shows a message box, or answers for one, so that callers can run without a user.
    /// </summary>
    public interface IMessageBoxProvider
    {
        DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

        DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton);
    }
}
