using System;
using System.Text;

namespace IxlaVel.Common
{
	/// <summary>
	/// String utilities shared by the library and the licensing area.
	/// </summary>
	public static class StringHelpers
	{
		public static readonly string[] EmptyStringArry = new string[ 0 ];

		/// <summary>
		/// Trims white space and also NUL characters and byte order marks, which Trim leaves; a null
		/// string stays null.
		/// </summary>
		public static string TrimEx( this string value )
		{
			if ( value == null )
				return null;
			return value.Trim().Trim( '\0', '\uFEFF' ).Trim();
		}

		public static bool IsNullOrWhiteSpace( string value )
		{
			return value == null || value.Trim().Length == 0;
		}

		/// <summary>
		/// Every line end (CRLF, CR or LF) becomes the one eolType names.
		/// </summary>
		public static string SetEolType( string value, EOLType eolType )
		{
			if ( value == null )
				return null;
			string eol = eolType == EOLType.CR ? "\r" : eolType == EOLType.LF ? "\n" : "\r\n";
			return value.Replace( "\r\n", "\n" ).Replace( '\r', '\n' ).Replace( "\n", eol );
		}

		/// <summary>
		/// At most maxLength characters; with addEllipsis a cut string ends in "...", within the
		/// length.
		/// </summary>
		public static string Truncate( string value, int maxLength, bool addEllipsis )
		{
			if ( value == null || value.Length <= maxLength )
				return value;
			if ( addEllipsis && maxLength > 3 )
				return value.Substring( 0, maxLength - 3 ) + "...";
			return value.Substring( 0, maxLength );
		}

		/// <summary>
		/// Text for an HTML page: markup characters are escaped, line ends become &lt;br/&gt;, a tab
		/// becomes the formatting's indent depth of non-breaking spaces, and a space that follows
		/// another space (or starts a line) is non-breaking, so indentation survives.
		/// </summary>
		public static string EscapeHtml( string value, TextFormatting formatting )
		{
			if ( value == null )
				return null;
			StringBuilder html = new StringBuilder( value.Length );
			bool lineStartOrSpace = true;
			string text = value.Replace( "\r\n", "\n" ).Replace( '\r', '\n' );
			foreach ( char c in text )
			{
				switch ( c )
				{
					case '&': html.Append( "&amp;" ); break;
					case '<': html.Append( "&lt;" ); break;
					case '>': html.Append( "&gt;" ); break;
					case '"': html.Append( "&quot;" ); break;
					case '\n': html.Append( "<br/>" ); break;
					case '\t':
						for ( int i = 0; i < formatting.VisibleIndentDepth; i++ )
							html.Append( "&nbsp;" );
						break;
					case ' ': html.Append( lineStartOrSpace ? "&nbsp;" : " " ); break;
					default: html.Append( c ); break;
				}
				lineStartOrSpace = c == ' ' || c == '\n' || c == '\t';
			}
			return html.ToString();
		}
	}
}
