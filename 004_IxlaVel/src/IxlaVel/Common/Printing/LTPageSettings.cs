using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text;

using IxlaVel.Common.Properties;

namespace IxlaVel.Common.Printing
{
    /// <summary>
    /// Scales either by a fixed percentage or by fitting the print onto a number of pages. A
    /// percentScale of 0 means fit-to-pages mode.
    /// </summary>
    public class LTPageSettings : PageSettings
    {
        private const int MinPercentScale = 5;
        private const int MaxPercentScale = 500;

        private int percentScale;

        private Size numberPages = Size.Empty;

        public int ScalePercentage
        {
            get { return percentScale; }
            set
            {
                // Setting a percentage clears the page count, which switches back to percentage
                // mode. Values are clamped to 5..500.
                numberPages = Size.Empty;

                if (value < MinPercentScale) value = MinPercentScale;
                else if (value > MaxPercentScale) value = MaxPercentScale;

                percentScale = value;
            }
        }

        public Size Pages
        {
            get { return numberPages; }
            set
            {
                // Only a positive width and height select fit-to-pages. Anything else falls back
                // to 100%.
                if (value != Size.Empty && value.Height > 0 && value.Width > 0)
                {
                    percentScale = 0;
                    numberPages = value;
                }
                else
                {
                    ScalePercentage = 100;
                }
            }
        }

        public LTPageSettings()
        {
            Margins = new Margins(Settings.Default.PrintMargin_Left, Settings.Default.PrintMargin_Right, Settings.Default.PrintMargin_Top, Settings.Default.PrintMargin_Bottom);
        }

        public double CalcScaleFactor(int headerHeight, Size pageSize, Size totalPrintSize)
        {
            if (percentScale == 0)
            {
                if (numberPages == Size.Empty)
                {
                    // Neither mode is set here, which is the state after construction. This resets
                    // to 100%, so the method returns 1.0.
                    ScalePercentage = 100;
                }
                else
                {
                    int p = 0;

                    // The division is done in integers before adding 1. For example, a total width
                    // of 2500 over 2 pages gives 1251. On an 800-wide page that is (int)(800 /
                    // 1251 * 100) = 63, a factor of 0.63.
                    double pageX = (totalPrintSize.Width / numberPages.Width) + 1;
                    double pageY = (totalPrintSize.Height / numberPages.Height) + 1;

                    int scaleDimensionX = (int)(pageSize.Width / pageX * 100);
                    int scaleDimensionY = (int)((pageSize.Height - headerHeight) / pageY * 100);

                    // The smaller factor is taken so the print fits in both directions.
                    if (scaleDimensionX < scaleDimensionY)
                        p = scaleDimensionX;
                    else
                        p = scaleDimensionY;


                    if (p < MinPercentScale) p = MinPercentScale;
                    else if (p > MaxPercentScale) p = MaxPercentScale;

                    return p / 100.0;
                }
            }

            return percentScale / 100.0;
        }

        /// <summary>
        /// Depending on our settings, we may store the paper margins
        /// in the current local unit of measure. However, all of
        /// our printer code assumes the margins are in 
        /// TenthsOfAMillimeter (metric) - to ensure we eliminate
        /// printing problems, this function modifies our settings
        /// to be either metric or local depending on what the
        /// country is using.
        /// </summary>
        /// 
        /// Call ONCE on this LTPageSettings object, and then do 
        /// not call again. We have no way of knowing whether this
        /// object has already been modified (say its just been
        /// cloned from the global one or re-initialised)
        public void FixMargins(bool toMetric)
        {
            // Margins are converted only in metric regions and are left unchanged elsewhere. Each
            // call converts again.
            if (RegionInfo.CurrentRegion.IsMetric)
            {
                if (toMetric)
                {
                    Margins = PrinterUnitConvert.Convert(Margins, PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
                }
                else
                {
                    Margins = PrinterUnitConvert.Convert(Margins, PrinterUnit.TenthsOfAMillimeter, PrinterUnit.Display);
                }
            }
        }

        public void Save()
        {
            Settings.Default.PrintMargin_Left = Margins.Left;
            Settings.Default.PrintMargin_Right = Margins.Right;
            Settings.Default.PrintMargin_Top = Margins.Top;
            Settings.Default.PrintMargin_Bottom = Margins.Bottom;

            Settings.Default.Save();
        }
    }
}
