using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxlaVel.Common {
	/// <summary>
	/// Provides help with DPI scales
	/// </summary>
	public static class DPIHelper {
		
		/// <summary>
		/// Each call reads the screen DPI through a new Graphics, disposed on return. A factor of
		/// DPI/96 gives, at 144 DPI, 10 -&gt; 15.
		/// </summary>
		public static int ScaleX(int value) {
			using Graphics g = Graphics.FromHwnd(IntPtr.Zero);
			// DpiX is a float, so the division is not integer division even though DESIGNDPI is an
			// int.
			return (int)Math.Round(value * (g.DpiX / DESIGNDPI));
		}

		public static int ScaleY(int value) {
			using Graphics g = Graphics.FromHwnd(IntPtr.Zero);
			return (int)Math.Round(value * (g.DpiY / DESIGNDPI));
		}

		public static float ScaleX(float value) {
			using Graphics g = Graphics.FromHwnd(IntPtr.Zero);
			return (float)Math.Round(value * (g.DpiX / DESIGNDPI));
		}

		public static float ScaleY(float value) {
			using Graphics g = Graphics.FromHwnd(IntPtr.Zero);
			return (float)Math.Round(value * (g.DpiY / DESIGNDPI));
		}

		public static Size Scale(Size value) {
			using Graphics g = Graphics.FromHwnd(IntPtr.Zero);
			return new Size {
				Width = (int)Math.Round(value.Width * (g.DpiX / DESIGNDPI)),
				Height = (int)Math.Round(value.Height * (g.DpiY / DESIGNDPI))
			};
		}

		public static SizeF Scale(SizeF value) {
			using Graphics g = Graphics.FromHwnd(IntPtr.Zero);
			return new SizeF {
				Width = (float)Math.Round(value.Width * (g.DpiX / DESIGNDPI)),
				Height = (float)Math.Round(value.Height * (g.DpiY / DESIGNDPI))
			};
		}

		public static Image ScaleImage(Image image) {
			return ImageHelper.Scale(image, Scale(image.Size));
		} //ScaleImage


		public static void ScaleImages(ImageList imageList) {
			Size newSize = Scale(imageList.ImageSize);
			// Images are limited to 255 pixels on the longer side, keeping the aspect ratio. For
			// example 300x200 becomes 255x170.
			if (newSize.Width >= 256 && newSize.Width > newSize.Height)
				newSize = new Size(255, newSize.Height * 255 / (newSize.Width));

			if (newSize.Height >= 256 && newSize.Height >= newSize.Width)
				newSize = new Size(newSize.Width * 255 / (newSize.Height), 255);

			// Keys are lost when the list is cleared, so each image's key is taken by its index;
			// images without a key are re-added without one.
			KeyValuePair<string, Image>[] reMap = new KeyValuePair<string, Image>[imageList.Images.Count];
			for (int i = 0; i < imageList.Images.Count; i++) {
				string key = imageList.Images.Keys[i];
				if (!string.IsNullOrEmpty(key))
					reMap[i] = new KeyValuePair<string, Image>(key, imageList.Images[i]);
				else
					reMap[i] = new KeyValuePair<string, Image>(null, imageList.Images[i]);
			}

			// Changing ImageSize clears the images, so the entries were copied into reMap first to
			// keep their order and keys.
			imageList.ImageSize = newSize;
			imageList.Images.Clear();

			foreach (var keyValue in reMap) {
				if (keyValue.Key == null)
					imageList.Images.Add(ImageHelper.Scale(keyValue.Value, imageList.ImageSize));
				else
					imageList.Images.Add(keyValue.Key, ImageHelper.Scale(keyValue.Value, imageList.ImageSize));
			}
		} //ScaleImages

		private static int DESIGNDPI = 96;
	}
}
