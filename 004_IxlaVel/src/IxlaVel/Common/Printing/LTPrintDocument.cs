/*
 * Abstract print document that uses one LTPageSettings object for both its default page settings
 * and its printer settings. It raises PageCountSet whenever PageCount is assigned. PrintHeader
 * draws an optional brand line, then the document name and a rule across the top of the margin
 * area, and returns the vertical space that subclasses should skip.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace IxlaVel.Common.Printing
{
    public abstract class LTPrintDocument : PrintDocument
    {
        private string documentName;
        private bool writeBanner;
        private Point pageCount = new Point(0, 0);
        private LTPageSettings ltpageSettings;

        public event EventHandler PageCountSet;

        protected LTPrintDocument(string documentName, bool writeBanner, LTPageSettings pageSettings)
            : base()
        {
            this.ltpageSettings = pageSettings;

            this.documentName = documentName;
            this.writeBanner = writeBanner;

            // The default page settings and the printer settings both come from the passed object,
            // so changes made through LTPageSettings reach printing.
            base.DefaultPageSettings = pageSettings;
            base.PrinterSettings = pageSettings.PrinterSettings;
        }

        public Point PageCount
        {
            get { return pageCount; }
            set
            {
                // The event fires on every assignment, even when the value is unchanged.
                pageCount = value;
                if (PageCountSet != null)
                    PageCountSet(this, new EventArgs());
            }
        }

        public LTPageSettings LTPageSettings
        {
            get { return this.ltpageSettings; }
        }

        protected int PrintHeader(Graphics g, Rectangle marginBounds)
        {
            int headerHeight = 0;
            int sourceHeight = 0;

            using (Font documentNameFont = new Font("Tahoma", 8, FontStyle.Bold))
            using (Brush brush = new SolidBrush(Color.Black))
            {
                string message;
                Size dimensions;

                Point headerOffset = marginBounds.Location;

                if (writeBanner)
                {
                    message = Branding.Brand;
                    dimensions = Size.Ceiling(g.MeasureString(message, documentNameFont));
                    // The banner reserves twice its text height, which leaves a blank line below
                    // the brand.
                    headerHeight = dimensions.Height * 2;

                    g.DrawString(message, documentNameFont, brush, new Rectangle(marginBounds.Location, dimensions));
                    headerOffset.Offset(0, headerHeight);
                }

                message = documentName;
                dimensions = Size.Ceiling(g.MeasureString(message, documentNameFont));
                headerHeight += dimensions.Height;
                sourceHeight = dimensions.Height;

                g.DrawString(message, documentNameFont, brush, new Rectangle(headerOffset, dimensions));

                using (Pen singleLinePen = new Pen(Color.Black))
                {
                    // The rule sits headerHeight below the top margin, directly under the document
                    // name.
                    g.DrawLine(singleLinePen, marginBounds.X, marginBounds.Y + headerHeight, marginBounds.X + marginBounds.Width, marginBounds.Y + headerHeight);
                }
            }

            // One more name height is added below the rule. For example, a 14-pixel banner gives
            // 28, the name brings this to 42, the rule is drawn at Y+42, and the method returns
            // 56.
            return headerHeight + sourceHeight;
        }
    }
}
