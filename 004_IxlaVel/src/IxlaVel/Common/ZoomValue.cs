/*
 * Zoom levels as whole percentages, printed like "150%". Only the assembly can create instances;
 * the 100% default and the standard list are built lazily on first access, the list reusing the
 * default instance.
 */
namespace IxlaVel.Common {
	public class ZoomValue {
		public readonly int Value;
		
		internal ZoomValue(int value) {
			this.Value = value;
		}

		public override string ToString() {
			return string.Format("{0}%", Value);
		}

		private static ZoomValue s_defaultZoomValue;
		public static ZoomValue DefaultZoomValue {
			get {
				if (s_defaultZoomValue == null)
					s_defaultZoomValue = new Common.ZoomValue(100);
				return s_defaultZoomValue;
			}
		}

		/// <summary>
		/// The same array is returned on each access, running from 50 up to 300.
		/// </summary>
		private static ZoomValue[] s_zoomValues;
		public static ZoomValue[] StandardZoomValues {
			get {
				if (s_zoomValues == null)
					s_zoomValues = new Common.ZoomValue[] {
						new ZoomValue(50),
						new ZoomValue(60),
						new ZoomValue(70),
						new ZoomValue(80),
						new ZoomValue(90),
						ZoomValue.DefaultZoomValue,
						new ZoomValue(110),
						new ZoomValue(120),
						new ZoomValue(130),
						new ZoomValue(140),
						new ZoomValue(150),
						new ZoomValue(200),
						new ZoomValue(300)};

				return s_zoomValues;
			}
		}
	}
}
