using System.Drawing;
using System.Drawing.Drawing2D;

namespace IxlaVel.Common
{
	/// <summary>
	/// Image utilities.
	/// </summary>
	public static class ImageHelper
	{
		/// <summary>
		/// A new image of the given size, drawn from the source with high quality resampling.
		/// </summary>
		public static Image Scale( Image image, Size size )
		{
			Bitmap scaled = new Bitmap( size.Width, size.Height );
			using ( Graphics g = Graphics.FromImage( scaled ) )
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.DrawImage( image, new Rectangle( Point.Empty, size ) );
			}
			return scaled;
		}
	}
}
