using System.Drawing;
using System.Windows.Forms;

namespace IxlaVel.Common
{
    public static class ClippingHelpers
    {
        /// <summary>
        /// Clips the box spanned by a and b; no overlap sets both to (0,0).
        /// </summary>
        public static void ClipLine(ref Point a, ref Point b, Rectangle clipRect)
        {
            Rectangle r = new Rectangle(a.X, a.Y, b.X - a.X, b.Y - a.Y);
            r.Intersect(clipRect);
            a = new Point(r.X, r.Y);
            b = new Point(r.Right, r.Bottom);
        }
    }
}
