/*
 * Handler gets the Message and a Handled flag by ref, so it can change both.
 */
using System.Windows.Forms;

namespace IxlaVel.WindowHooks
{
	internal delegate void WindowMessageHandler(object Sender, ref Message msg, ref bool Handled);
}
