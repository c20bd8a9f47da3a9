/*
 * Clips a line segment's two endpoints to a rectangle while keeping each endpoint on its original
 * side.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxlaVel.Common
{
    public static class ClippingHelpers
    {
        public static void ClipLine(ref Point a, ref Point b, Rectangle clipRect)
        {
            Rectangle r = Rectangle.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
            bool flipX = a.X > b.X;
            bool flipY = a.Y > b.Y;
            r.Intersect(clipRect);
            // The endpoints become opposite corners of the intersected box, swapped back by the
            // flip flags; a=(10,5), b=(0,0) clipped to X≥2 gives a=(10,5), b=(2,0).
            a = new Point(flipX ? r.Right : r.X, flipY ? r.Bottom : r.Y);
            b = new Point(flipX ? r.X : r.Right, flipY ? r.Y : r.Bottom);
        }
    }
}
