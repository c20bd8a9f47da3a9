using System.Diagnostics;

namespace IxlaVel.Common
{
	/// <summary>
	/// Usage reports; here they go to the trace listeners, and nothing is sent anywhere.
	/// </summary>
	public static class TrackUsage
	{
		public static void ReportUsage( string usage )
		{
			Trace.WriteLine( "Usage: " + usage );
		}
	}
}
