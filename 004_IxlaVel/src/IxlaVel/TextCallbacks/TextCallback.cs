/*
 * Callback signature that receives one string of text and returns nothing.
 */
using System.Windows.Forms;

namespace IxlaVel.TextCallbacks
{
    internal delegate void TextCallback(string text);
}
