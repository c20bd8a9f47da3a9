using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Resources2
{
	/// <summary>
	/// Resources of the licensing user interface. The licence signing certificate and the runtime
	/// key alphabet are not in this build's resources, so both read as null: no licence or server
	/// response verifies, and no runtime key is made.
	/// </summary>
	internal static class UiResources
	{
		private static ResourceManager resourceManager;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if ( resourceManager == null )
					resourceManager = new ResourceManager( "Resources2.UiResources", typeof( UiResources ).Assembly );
				return resourceManager;
			}
		}

		internal static CultureInfo Culture { get; set; }

		/// <summary>
		/// The public certificate that signs licences and server responses.
		/// </summary>
		internal static byte[] CertWithoutPrivateKey
		{
			get { return (byte[])ResourceManager.GetObject( "CertWithoutPrivateKey", Culture ); }
		}

		/// <summary>
		/// The 32 characters runtime keys are written in.
		/// </summary>
		internal static string ValidChars
		{
			get { return ResourceManager.GetString( "ValidChars", Culture ); }
		}

		internal static Bitmap BarStrip
		{
			get { return (Bitmap)ResourceManager.GetObject( "BarStrip", Culture ); }
		}
	}
}
