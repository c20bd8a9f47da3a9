using System;
using System.IO;
using System.Text;

namespace IxlaVel.Common {
	/// <summary>
	/// Forwards output to another TextWriter and counts lines and columns. ColIndex counts
	/// characters; ColPosition counts display columns, with tabs expanded to the next multiple of
	/// TabWidth. Both count from zero, and TabWidth must be nonzero.
	/// </summary>
	public class PositionTrackingTextWriter : TextWriter {
		private TextWriter _textWriter;
		private int _tabWidth;
		private int _lineNumber;
		private int _colIndex;
		private int _colPosition;

		/// <summary>
		/// Constructor that takes a stream and builds a text writer from 
		/// it.
		/// </summary>
		/// <param name="baseStream">Stream to be written to</param>
		public PositionTrackingTextWriter(Stream baseStream, Encoding encoding, int tabWidth) {
			_textWriter = new StreamWriter(baseStream, encoding);
			_tabWidth = tabWidth;
		}

		/// <summary>
		/// Constructor that takes an object that is deriving from TextWriter
		/// </summary>
		/// <param name="textWriter">Realization of the TextWriter class</param>
		public PositionTrackingTextWriter(TextWriter textWriter, int tabWidth) {
			_textWriter = textWriter;
			_tabWidth = tabWidth;
		}

		public int LineNumber {
			get { return _lineNumber; }
		}

		public int ColIndex {
			get { return _colIndex; }
		}

		public int ColPosition {
			get { return _colPosition; }
		}

		public int TabWidth {
			get { return _tabWidth; }
			set { _tabWidth = value; }
		}

		public override Encoding Encoding {
			get { return _textWriter.Encoding; }
		}

		public override IFormatProvider FormatProvider {
			get { return _textWriter.FormatProvider; }
		}

		public override string NewLine {
			get { return _textWriter.NewLine; }
			set { _textWriter.NewLine = value; }
		}

		/// <summary>
		/// virtually all the methods here are just wrappers around the 
		/// underlying TextWriter object for examples see the virtual methods in the 
		/// base class TextWriter for a method description                                                                                       
		/// </summary>
		public override void Close() {
			_textWriter.Close();
		}

		protected override void Dispose(bool disposing) {
			// Disposal sets the inner writer to null, so any later write or flush throws
			// NullReferenceException.
			if (_textWriter != null)
				_textWriter.Dispose();
			_textWriter = null;
		}


		public override void Flush() {
			_textWriter.Flush();
		}

		/// <summary>
		/// Only '\n' ends a line. '\r' is counted as a normal column character.
		/// </summary>
		public override void Write(char value) {
			_textWriter.Write(value);
			if (value == '\n') {
				_lineNumber++;
				_colIndex = 0;
				_colPosition = 0;
			}
			else if (value == '\t') {
				_colIndex++;
				// Moves to the next tab stop. With TabWidth 4, position 5 becomes 8 and position 8
				// becomes 12.
				_colPosition = ((_colPosition / TabWidth) + 1) * TabWidth;
			}
			else {
				_colIndex++;
				_colPosition++;
			}
		}

		public override void Write(char[] buffer) {
			_textWriter.Write(buffer, 0, buffer.Length);
			for (int i = 0; i < buffer.Length; i++)
				if (buffer[i] == '\n') {
					_lineNumber++;
					_colIndex = 0;
					_colPosition = 0;
				}
				else if (buffer[i] == '\t') {
					_colIndex++;
					_colPosition = ((_colPosition / TabWidth) + 1) * TabWidth;
				}
				else {
					_colIndex++;
					_colPosition++;
				}
		}

		#region WriteCode

		/// <summary>
		/// Only tabs and newlines are found individually. The other characters are added in bulk,
		/// a run at a time, before each tab or newline and after the last one.
		/// </summary>
		public override void Write(string value) {
			_textWriter.Write(value);
			// The write is forwarded before this check, so a null string reaches the inner writer
			// but changes no position.
			if (value == null)
				return;
			char[] charsToScan = new char[2] { '\t', '\n' };
			int fromIndex = 0;
			int foundIndex;

			while ((foundIndex = value.IndexOfAny(charsToScan, fromIndex)) != -1) {
				// The run of ordinary characters before this tab or newline.
				_colIndex += foundIndex - fromIndex;
				_colPosition += foundIndex - fromIndex;
				if (value[foundIndex] == '\n') {
					_lineNumber++;
					_colIndex = 0;
					_colPosition = 0;
				}
				else {
					_colIndex++;
					_colPosition = ((_colPosition / TabWidth) + 1) * TabWidth;
				}
				fromIndex = foundIndex + 1;
			}
			// Counts the characters after the last tab or newline. For "ab\tcd" with TabWidth 4:
			// "ab" gives 2, the tab moves to 4, then 2 is added, giving position 6 and index 5.
			_colIndex += value.Length - fromIndex;
			_colPosition += value.Length - fromIndex;
		}

		public override void Write(char[] buffer, int index, int count) {
			_textWriter.Write(buffer, index, count);
			// Exclusive end, so it covers exactly buffer[index] to buffer[index + count - 1].
			int lastIndex = count + index;
			for (int i = index; i < lastIndex; i++)
				if (buffer[i] == '\n') {
					_lineNumber++;
					_colIndex = 0;
					_colPosition = 0;
				}
				else if (buffer[i] == '\t') {
					_colIndex++;
					_colPosition = ((_colPosition / TabWidth) + 1) * TabWidth;
				}
				else {
					_colIndex++;
					_colPosition++;
				}
		}

		#endregion
	}
}
