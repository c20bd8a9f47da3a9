using IxlaVel.Common.ClipBoard;
using IxlaVel.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IxlaVel.Common
{
	/// <summary>
	/// A container for tabular data (e.g. a sql result set). It contains lots 
	/// of helper functions to allow it to be converted to HTML, CSV etc.
	/// </summary>
	public class TabularData
	{
		/// <summary>
		/// Initialize an instance of the class
		/// </summary>
		/// <param name="eolBehaviour">indicates how to handle embedeed \n characters</param>
		/// <param name="trimOutputStrings">set to true to trim data items before they are written to a string or clipboard</param>
		public TabularData( EolBehaviourType eolBehaviour, bool trimOutputStrings )
		{
			EolBehaviour = eolBehaviour;
			TrimOutputStrings = trimOutputStrings;
		}

		/// <summary>
		/// Add the data in this object to the clipboard.
		/// </summary>
		/// <param name="clipboardData">Clipboard data object</param>
		[SuppressMessage( "Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object[])" )]
		public void AddClipboardData( DataObject clipboardData )
		{
			// Any of these characters forces a CSV cell to be quoted; a cell without them is
			// written verbatim, so a plain "abc" stays abc while a"b becomes "a""b".
			char[] csvDelimiterChars = { ',', '\"', '\r', '\n' };

			StringBuilder clipboardHtml = new StringBuilder();

			StringBuilder clipboardText = new StringBuilder();

			StringBuilder clipboardCsv = new StringBuilder();

			// A single cell skips the table markup; more than one row or column always gets a full
			// <table>, even if every cell is empty.
			if ( ( rows.Count == 1 ) && ( rows[ 0 ].Count == 1 ) )
			{
				// If a single cell is selected, don't wrap it in a HTML table, this allows it to be pasted 
				// into chrome, firefox etc. as well as excel
				clipboardHtml.AppendLine( ToHtml( rows[ 0 ][ 0 ] ) );
			}
			else
			{
				// HTML first (whilst assuming there are embedded tabs, this prevents excel creating an extra column)
				clipboardHtml.AppendLine( "<table>" );

				foreach ( List<string> thisRow in rows )
				{
					clipboardHtml.AppendLine( "<tr>" );
					foreach ( string thisCell in thisRow )
					{
						clipboardHtml.AppendLine( "<td>" );
						clipboardHtml.AppendLine( ToHtml( thisCell ) );
						clipboardHtml.AppendLine( "</td>" );
					}
					clipboardHtml.AppendLine( "</tr>" );
				}
				clipboardHtml.AppendLine( "</table>" );
			}

			// Plain text, assuming there are embedded tabs
			bool firstRow = true;
			foreach ( List<string> thisRow in rows )
			{
				if ( !firstRow )
				{
					// Rows are separated, not terminated, so the text ends without a trailing CRLF
					// after the last row.
					clipboardText.Append( "\r\n" );
				}
				firstRow = false;

				bool firstCell = true;
				foreach ( string thisCell in thisRow )
				{
					if ( !firstCell )
					{
						clipboardText.Append( "\t" );
					}
					firstCell = false;
					// Tabs inside a cell become spaces and line endings become CRLF, so an
					// embedded tab cannot open an extra column when the text is pasted as
					// tab-separated data.
					clipboardText.Append( StringHelpers.SetEolType( thisCell, EOLType.CRLF ).Replace( '\t', ' ' ) );
				}
			}

			// Prepare the CSV version.
			// 1. Write each row on a separate line
			// 2. For any cell that contains commas, double quotes or newlines, wrap it 
			//    in double quotes and escape any embedded quotes with another doublequote
			// 3. Lines are terminated with a '\r' '\n' sequence

			firstRow = true;
			foreach ( List<string> thisRow in rows )
			{
				if ( !firstRow )
				{
					clipboardCsv.Append( "\r\n" );
				}
				firstRow = false;

				bool firstCell = true;
				foreach ( string thisCell in thisRow )
				{
					if ( !firstCell )
					{
						clipboardCsv.Append( "," );
					}
					firstCell = false;

					// The quote test runs on the raw cell, before line endings are normalised, so
					// a lone '\r' or '\n' still triggers quoting.
					if ( thisCell.IndexOfAny( csvDelimiterChars ) != -1 )
					{
						// Doubling quotes after EOL normalisation turns a"b into "a""b" and keeps
						// multi-line cells inside one quoted field.
						clipboardCsv.Append( "\"" + StringHelpers.SetEolType( thisCell, EOLType.CRLF ).Replace( "\"", "\"\"" ) + "\"" );
					}
					else
					{
						// The trimming and EOL settings are not applied to CSV or plain text
						// output; only ToHtml uses them.
						clipboardCsv.Append( thisCell );
					}
				}
			}

			// Only put data into the clipboard if there is at least one row and one column
			if ( rows.Count > 0 && rows[ 0 ].Count > 0 )
			{
				if ( clipboardHtml.Length > 0 ) { HtmlClipboard.CopyToClipboard( clipboardData, clipboardHtml.ToString() ); }
				if ( clipboardText.Length > 0 )
				{
					// The same text is set as both ANSI and Unicode text so that older and newer
					// paste targets both find a format.
					clipboardData.SetText( clipboardText.ToString(), TextDataFormat.Text );
					clipboardData.SetText( clipboardText.ToString(), TextDataFormat.UnicodeText );
				}
				if ( clipboardCsv.Length > 0 )
				{
					// CSV is handed over as a UTF-8 byte stream rather than a string; the stream
					// is not disposed here because the data object keeps it.
					MemoryStream clipboardCsvStream = new MemoryStream( Encoding.UTF8.GetBytes( clipboardCsv.ToString() ) );
					clipboardData.SetData( DataFormats.CommaSeparatedValue, clipboardCsvStream );
				}
			}
		}

		/// <summary>
		/// Enumerate the way embedded \n characters should be treated.
		/// </summary>
		public enum EolBehaviourType
		{
			/// <summary>
			/// Embedded \n characters will be converted to HTML breaks
			/// </summary>
			ConvertToBR = 0,

			/// <summary>
			/// Embedded \n characters will be converted to whitespace characters
			/// </summary>
			ConvertToWhitespace = 1
		}

		/// <summary>
		/// Start defining a tablular result set. Every call to StartRow should be 
		/// matched by a corresponding call to EndRow, and every StartRow should 
		/// contain the same number of calls to StartCell matched by corresponding calls to EndCell
		/// </summary>
		public void StartRow()
		{
			// The checks make StartRow/EndRow/StartCell/EndCell a strict nesting, so a row cannot
			// start while a cell or another row is still open.
			if ( cellIsOpen )
			{
				throw new InvalidStateException( "Cell not closed" );
			}

			if ( rowIsOpen )
			{
				throw new InvalidStateException( "Row not closed" );
			}

			rowIsOpen = true;
			// The row is added to the table immediately, so a row whose EndRow is never called
			// still counts in RowCount and ColumnCount.
			rows.Add( new List<string>() );
		}

		/// <summary>
		/// End the current tablular row. See StartRow for more information
		/// </summary>
		public void EndRow()
		{
			if ( cellIsOpen )
			{
				throw new InvalidStateException( "Cell not closed" );
			}

			if ( !rowIsOpen )
			{
				throw new InvalidStateException( "Row not open" );
			}

			rowIsOpen = false;

			// Every finished row is compared with the first row; the first row alone sets the
			// column count, for example 3 cells, after which a 2-cell row throws.
			if ( ( rows.Count > 1 ) && ( rows[ 0 ].Count != rows[ rows.Count - 1 ].Count ) )
			{
				throw new InvalidStateException( string.Format( "Row does not contain the correct number of columns. The table contains {0}, this row only has {1}", rows[ 0 ].Count, rows[ rows.Count - 1 ].Count ) );
			}
		}

		/// <summary>
		/// Start defining the next cell in the row
		/// </summary>
		public void StartCell()
		{
			if ( cellIsOpen )
			{
				throw new InvalidStateException( "Cell not closed" );
			}

			if ( !rowIsOpen )
			{
				throw new InvalidStateException( "Row not open" );
			}

			cellIsOpen = true;

			// Clearing the builder here and again in EndCell keeps one StringBuilder reusable for
			// every cell.
			cellValue.Length = 0;
		}

		/// <summary>
		/// End the current cell
		/// </summary>
		public void EndCell()
		{
			if ( !cellIsOpen )
			{
				throw new InvalidStateException( "Cell not open" );
			}

			if ( !rowIsOpen )
			{
				throw new InvalidStateException( "Row not open" );
			}

			cellIsOpen = false;

			// The cell goes into the last row, which is the open one because StartRow always
			// appends.
			rows[ rows.Count - 1 ].Add( cellValue.ToString() );
			cellValue.Length = 0;
		}

		/// <summary>
		/// Append data to the end of a cell - should be balanced with StartCell/EndCell or use AddCell
		/// </summary>
		/// <param name="data"></param>
		public void AppendData( string data )
		{
			if ( !cellIsOpen )
			{
				throw new InvalidStateException( "Cell not open" );
			}

			if ( !rowIsOpen )
			{
				throw new InvalidStateException( "Row not open" );
			}

			cellValue.Append( data );
		}

		/// <summary>
		/// A single call to add a cell
		/// </summary>
		/// <param name="data"></param>
		public void AddCell( string data )
		{
			// Fails in StartCell if no row is open or a cell is already open, so AddCell cannot be
			// nested inside a manual StartCell/EndCell pair.
			StartCell();
			AppendData( data );
			EndCell();
		}

		/// <summary>
		/// Retrieve the number of columns in the output (all rows must contain the same number of columns)
		/// </summary>
		public int ColumnCount
		{
			get
			{
				if ( rows.Count == 0 )
				{
					return 0;
				}

				return rows[ 0 ].Count;
			}
		}

		/// <summary>
		/// Retieve the number of rows in the output. May be zero if no rows 
		/// have been added
		/// </summary>
		public int RowCount
		{
			get { return rows.Count; }
		}

		/// <summary>
		/// Get or set how embedded \n characters are to be handled.
		/// </summary>
		public EolBehaviourType EolBehaviour
		{
			get { return eolBehaviourType; }
			set { eolBehaviourType = value; }
		}

		/// <summary>
		/// Get or set whether to trim all strings that are written to lines 
		/// in files, strings or the clipboard
		/// </summary>
		public bool TrimOutputStrings
		{
			get { return trimOutputStrings; }
			set { trimOutputStrings = value; }
		}

		/// <summary>
		/// Copy the contents of a second data set onto the right of the
		/// current contents
		/// </summary>
		/// <param name="newTableData"></param>
		public void AppendColumns( TabularData newTableData )
		{
			// An empty table adopts the other table's rows as copies, so later edits to either
			// table do not affect the other.
			if ( RowCount == 0 )
			{
				//No rows in the current dataset, simply take a copy of the input
				foreach ( List<string> srcRow in newTableData.rows )
				{
					List<string> newRow = new List<string>();
					newRow.AddRange( srcRow );
					rows.Add( newRow );
				}
			}
			else
			{
				// Both tables must have the same row count; this also throws when this table has
				// rows and the other has none, so the empty-input return below is reached only
				// when both are empty.
				if ( RowCount != newTableData.RowCount )
				{
					throw new ArgumentOutOfRangeException( string.Format( "This table has {0} rows. The table being added has {1} rows. They must have the same number of rows", RowCount, newTableData.RowCount ) );
				}

				if ( newTableData.RowCount == 0 )
				{
					//No rows to add, nothing to do
					return;
				}

				// Columns are added in column-major order; each row gains the other table's cells
				// in their original order, e.g. 2x2 plus 2x1 gives 2x3.
				for ( int column = 0; column < newTableData.ColumnCount; ++column )
				{
					for ( int row = 0; row < RowCount; ++row )
					{
						rows[ row ].Add( newTableData.rows[ row ][ column ] );
					}
				}
			}
		}

		/// <summary>
		/// Copy the contents of a second data set onto the end (below) the
		/// current contents
		/// </summary>
		/// <param name="newTableData"></param>
		public void AppendRows( TabularData newTableData )
		{
			// An empty table accepts any width; otherwise the widths must match exactly.
			if ( ( ColumnCount != 0 ) && ( ColumnCount != newTableData.ColumnCount ) )
			{
				throw new ArgumentOutOfRangeException( string.Format( "This table has {0} columns. The table being added has {1} columns. They must have the same number of columns", ColumnCount, newTableData.ColumnCount ) );
			}

			// A table with no rows reports zero columns, so appending an empty table is a no-op.
			if ( newTableData.ColumnCount == 0 )
			{
				//No rows to add, nothing to do
				return;
			}

			// Each row is copied into a new list so the two tables never share row lists.
			foreach ( List<string> srcRow in newTableData.rows )
			{
				List<string> newRow = new List<string>();
				newRow.AddRange( srcRow );
				rows.Add( newRow );
			}
		}

		/// <summary>
		/// Take a string and format it so that it can be written to a HTML file/snippet
		/// </summary>
		/// <param name="line"></param>
		/// <returns></returns>
		private string ToHtml( string line )
		{
			TextFormatting tf = new TextFormatting( 2, ' ' );

			if ( eolBehaviourType == EolBehaviourType.ConvertToWhitespace )
			{
				// CRLF is collapsed first so that one line break becomes one space rather than
				// two.
				line = line.Replace( "\r\n", "\n" );
				line = line.Replace( '\r', '\n' );
				line = line.Replace( '\n', ' ' );
			}

			if ( trimOutputStrings )
			{
				// Trimming happens after newline replacement, so a trailing line break converted
				// to a space is trimmed too.
				line = line.Trim();
			}

			// With ConvertToBR the newlines are passed through unchanged and left for EscapeHtml
			// to handle.
			return StringHelpers.EscapeHtml( line, tf );
		}

		private bool cellIsOpen;
		private bool rowIsOpen;
		private EolBehaviourType eolBehaviourType;
		private bool trimOutputStrings;
		private List<List<string>> rows = new List<List<string>>();
		private StringBuilder cellValue = new StringBuilder();
	}

}
