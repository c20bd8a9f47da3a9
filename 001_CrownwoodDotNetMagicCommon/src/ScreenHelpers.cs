/*
 * Tests whether a window position lies on any connected display, falling back to the origin when
 * it does not. The point overload needs the point inside some screen's bounds, while the sized
 * overload accepts any overlap of a title-bar strip with a screen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Crownwood.DotNetMagic.Common {
    internal static class ScreenHelpers {
        private static Point defaultLocation = new Point(0, 0);

        public static bool IsValidScreenLocation(Point location, Size size) {
            bool valid = false;
            // Only one caption tall, so a 300-wide window at (-250, 10) still passes if its strip
            // reaches x = 0 on a screen.
            Rectangle rect2Check = new Rectangle(location.X, location.Y,
                                                 size.Width, SystemInformation.CaptionHeight);

            foreach (Screen screen in Screen.AllScreens) {
                if (rect2Check.IntersectsWith(screen.Bounds)) {
                    valid = true;
                    break;
                }
            }

            return valid;

        }


        /// <summary>
        /// Checks to make sure that the specified location is on screen.
        /// </summary>
        /// <param name="location">Location to test.</param>
        /// <returns>true if on a screen; otherwise false.</returns>
        public static bool IsValidScreenLocation(Point location) {
            bool valid = false;

            foreach (Screen screen in Screen.AllScreens) {
                // A point exactly on a screen's right or bottom edge fails.
                if (screen.Bounds.Contains(location)) {
                    valid = true;
                    break;
                }
            }

            return valid;
        }


        public static Point GetWindowLocation(Point location) {
            if (IsValidScreenLocation(location)) {
                return location;
            } else {
                // Uses (0, 0) whatever the window's size.
                return defaultLocation;
            }
        }
    }
}
