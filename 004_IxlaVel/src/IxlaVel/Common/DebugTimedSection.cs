using System;
using System.Diagnostics;

namespace IxlaVel.Common
{
	/// <summary>
	/// Traces how long a section of code took, from construction to Dispose:
	/// using (new DebugTimedSection("Loading", true)) { ... }. With traceStart the start is traced
	/// too.
	/// </summary>
	public sealed class DebugTimedSection : IDisposable
	{
		private readonly string name;
		private readonly Stopwatch stopwatch = Stopwatch.StartNew();

		public DebugTimedSection( string name, bool traceStart )
		{
			this.name = name;
			if ( traceStart )
				Trace.WriteLine( name + " - started" );
		}

		public void Dispose()
		{
			stopwatch.Stop();
			Trace.WriteLine( string.Format( "{0} - took {1} ms", name, stopwatch.ElapsedMilliseconds ) );
		}
	}
}
