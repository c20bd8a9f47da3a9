using System;
using System.IO;

namespace IxlaVel.Common
{
	/// <summary>
	/// File and URI utilities.
	/// </summary>
	public static class FileHelper
	{
		/// <summary>
		/// Joins a relative part onto a base URI or path with exactly one '/' between them, e.g.
		/// "cfg://app" and "sub" give "cfg://app/sub".
		/// </summary>
		public static string CombineUri( string baseUri, string relativeUri )
		{
			if ( string.IsNullOrEmpty( baseUri ) )
				return relativeUri;
			if ( string.IsNullOrEmpty( relativeUri ) )
				return baseUri;
			return baseUri.TrimEnd( '/', '\\' ) + "/" + relativeUri.TrimStart( '/', '\\' );
		}

		/// <summary>
		/// Whether a file exists, given as a path or a file URI. The credentials are for files
		/// behind a web server; local files need none, and other URI schemes are not reached.
		/// </summary>
		public static bool FileExists( string path, ILtCredentials credentials )
		{
			if ( string.IsNullOrEmpty( path ) )
				return false;
			Uri uri;
			if ( Uri.TryCreate( path, UriKind.Absolute, out uri ) && !uri.IsFile )
				return false;
			return File.Exists( uri != null && uri.IsFile ? uri.LocalPath : path );
		}

		/// <summary>
		/// Two URIs or paths name the same file: compared as absolute URIs where both are, else as
		/// full paths; case only counts when caseSensitive is set. Two nulls are equal.
		/// </summary>
		public static bool IsUriEqual( string uri1, string uri2, bool caseSensitive )
		{
			if ( uri1 == null || uri2 == null )
				return uri1 == uri2;
			StringComparison comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			if ( string.Equals( uri1, uri2, comparison ) )
				return true;
			return string.Equals( Normalise( uri1 ), Normalise( uri2 ), comparison );
		}

		private static string Normalise( string uri )
		{
			Uri parsed;
			if ( Uri.TryCreate( uri, UriKind.Absolute, out parsed ) )
				return parsed.IsFile ? Path.GetFullPath( parsed.LocalPath ) : parsed.AbsoluteUri;
			try
			{
				return Path.GetFullPath( uri );
			}
			catch ( Exception )
			{
				return uri;
			}
		}
	}
}
