/*
 * Reports each non-null exception to usage tracking, then hands it to any Error subscribers; with
 * none, traces its full message and passes it to ErrorLogger.Rethrow, swallowing whatever that
 * throws.
 */
using System;
using System.Diagnostics;

namespace IxlaVel.Common {
	public static class LtErrorHandler {
		[DebuggerNonUserCode]
		public static void OnError(Exception ex) {
			if (ex != null)
				TrackUsage.ReportUsage("Un-Handled Exception:" + ex.GetType().Name);

			if (Error != null) {
				Error(ex);
			}
			else {
				Trace.WriteLine(ExceptionHelper.GetFullMessage(ex));
				try {
					ErrorLogger.Rethrow(ex);
				}
				catch {
				}
			}
		}

		public delegate void ErrorHandler(Exception ex);
		public static event ErrorHandler Error;
	}
}
