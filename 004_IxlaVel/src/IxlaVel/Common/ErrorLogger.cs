using System;
using System.Runtime.ExceptionServices;

namespace IxlaVel.Common
{
	/// <summary>
	/// Error logging for errors nobody handled.
	/// </summary>
	public static class ErrorLogger
	{
		/// <summary>
		/// Throws the exception again with its original stack trace, for the error reporting
		/// that catches unhandled exceptions.
		/// </summary>
		public static void Rethrow( Exception ex )
		{
			if ( ex != null )
				ExceptionDispatchInfo.Capture( ex ).Throw();
		}
	}
}
