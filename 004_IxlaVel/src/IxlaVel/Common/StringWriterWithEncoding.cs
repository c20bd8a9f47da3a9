using System;
using System.IO;
using System.Text;

namespace IxlaVel.Common
{
	/// <summary>
	/// StringWriterWithEncoding
	/// <para>This class exposes a simple way to ensure the correct Encoding is assoictaed with a StringWriter.</para>
	/// </summary>
	public sealed class StringWriterWithEncoding : StringWriter
	{
		private readonly Encoding _encoding;

		public StringWriterWithEncoding(Encoding encoding)
		{
			_encoding = encoding;
		}

		public StringWriterWithEncoding(Encoding encoding, IFormatProvider formatProvider)
			: base(formatProvider)
		{
			_encoding = encoding;
		}

		public StringWriterWithEncoding(Encoding encoding, StringBuilder sb)
			: base(sb)
		{
			_encoding = encoding;
		}

		public StringWriterWithEncoding(Encoding encoding, StringBuilder sb, IFormatProvider formatProvider)
			: base(sb, formatProvider)
		{
			_encoding = encoding;
		}

		/// <summary>
		/// Only the Encoding that is reported changes; the text is held in memory as UTF-16
		/// regardless.
		/// </summary>
		public override Encoding Encoding => _encoding;
	}
}
