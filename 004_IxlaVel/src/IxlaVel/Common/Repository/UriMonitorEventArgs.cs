using System;

namespace IxlaVel.Common.Repository
{
	/// <summary>
	/// The monitored file that changed.
	/// </summary>
	public class UriMonitorEventArgs : EventArgs
	{
		public UriMonitorEventArgs( Uri fileUri )
		{
			FileUri = fileUri;
		}

		public Uri FileUri { get; private set; }
	}
}
