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

		/// <summary>
		/// Only the encoding is stored; formatProvider is not passed to the base writer, which uses
		/// the current culture.
		/// </summary>
		public StringWriterWithEncoding(Encoding encoding, IFormatProvider formatProvider)
		{
			_encoding = encoding;
		}

		/// <summary>
		/// The builder is not passed to the base writer, so text goes to a new internal builder,
		/// not sb.
		/// </summary>
		public StringWriterWithEncoding(Encoding encoding, StringBuilder sb)
		{
			_encoding = encoding;
		}

		public StringWriterWithEncoding(Encoding encoding, StringBuilder sb, IFormatProvider formatProvider)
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
