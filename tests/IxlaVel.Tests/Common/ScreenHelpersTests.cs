/*
 * Checks the screen helpers against the primary screen's bounds, so the points depend on the
 * display the tests run on. A point counts only inside the screen. A sized window still counts
 * while its caption strip overlaps the top edge. An off-screen location falls back to (0, 0).
 */
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;
using Xunit;

namespace IxlaVel.Tests.Common
{
    public class ScreenHelpersTests
    {
        private static Rectangle Bounds => Screen.PrimaryScreen.Bounds;

        [Fact]
        public void PointOnAndOffScreen()
        {
            Assert.True(ScreenHelpers.IsValidScreenLocation(new Point(Bounds.X + 1, Bounds.Y + 1)));
            Assert.False(ScreenHelpers.IsValidScreenLocation(new Point(Bounds.Right + 500, Bounds.Bottom + 500)));
        }

        [Fact]
        public void WindowCountsWhileItsCaptionStripTouchesTheScreen()
        {
            var size = new Size(300, 200);
            int caption = SystemInformation.CaptionHeight;
            // With a caption height of 20 the window's top is 10 pixels above the screen, so half
            // its caption strip is still on screen; 50 beyond a whole caption leaves none.
            Assert.True(ScreenHelpers.IsValidScreenLocation(new Point(Bounds.X + 100, Bounds.Y - caption / 2), size));
            Assert.False(ScreenHelpers.IsValidScreenLocation(new Point(Bounds.X + 100, Bounds.Y - caption - 50), size));
        }

        [Fact]
        public void OffScreenLocationFallsBackToOrigin()
        {
            var on = new Point(Bounds.X + 10, Bounds.Y + 10);
            Assert.Equal(on, ScreenHelpers.GetWindowLocation(on));
            Assert.Equal(new Point(0, 0), ScreenHelpers.GetWindowLocation(new Point(Bounds.Right + 500, Bounds.Bottom + 500)));
        }
    }
}
