using System;
using System.Text;
using System.IO;

namespace IxlaVel.Common
{
    /// <summary>
    /// This takes text writer input from the whenever Write(..) is called, it it batches the input
    /// then releases it using the TextWrieOuput event
    /// </summary>
    public class TextWriterEventer:
        TextWriter
    {
        [System.Diagnostics.DebuggerStepThrough]
        public class TextWriterOutputEventArgs:
            EventArgs
        {
            public TextWriterOutputEventArgs(string dataWritten)
            {
                this.dataWritten = dataWritten;
            }

            public string DataWriten
            {
                get
                {
                    return this.dataWritten;
                }
            }

            string dataWritten = null;
        }

        public delegate void TextWriterOutputHandler(object sender, TextWriterOutputEventArgs e);

        public TextWriterEventer()
        {
        }

        /// <summary>
        /// Flush the accumualted data, even if it does not contain a new line
        /// </summary>
        public override void Flush()
        {
            // Raised even when nothing is pending, so an explicit Flush on an empty buffer gives
            // handlers an empty string.
            this.OnTextWriterOutput(this.data.ToString());
            // Cleared after the event, so each pending character goes out in exactly one flush.
            this.data.Length = 0;
        }

        public bool BatchLine
        {
            get
            {
                return this.batchLine;
            }
            set
            {
                this.batchLine = value;
            }
        }
        bool batchLine = false;

        /// <summary>
        /// The number of characters to batch before automatically flushing
        /// If -1 then do not batch by size (Defaults to 512)
        /// </summary>
        public int BatchChunkSize
        {
            get
            {
                return this.batchSize;
            }
            set
            {
                this.batchSize = value;
            }
        }

        int batchSize = 512;
        StringBuilder data = new StringBuilder();

        public event TextWriterOutputHandler TextWriterOutput;

        protected virtual void OnTextWriterOutput(string data)
        {
            // With no subscribers the text is dropped, yet Flush still clears the buffer.
            if ( this.TextWriterOutput!=null)
                this.TextWriterOutput(this, new TextWriterOutputEventArgs(data));
        }

        /// <summary>
        /// Gets the character encoding in which the output is written.
        /// </summary>
        /// <value></value>
        /// <returns>The character encoding in which the output is written.
        /// The default is <see cref="System.Text.Encoding.Unicode"/> in Little Endian format.</returns>
        public override Encoding Encoding
        {
            get
            {
                // Reported only; the text is never encoded and is raised as strings.
                return Encoding.Unicode;
            }
        }

        /// <summary>
        /// Writes a subarray of characters to the text string or stream.
        /// </summary>
        /// <param name="buffer">The character array to write data from. </param>
        /// <param name="index">The position in the buffer at which to start
        ///  retrieving data. </param>
        /// <param name="count">The number of characters to write. </param>
        public override void Write(char[] buffer, int index, int count)
        {
            // Routes through Write(string) so character arrays get the same batching and flush
            // rules.
            this.Write(new string(buffer, index, count));
        }

        /// <summary>
        /// Writes a character to the stream.
        /// </summary>
        /// <param name="value">The character to write. </param>
        public override void Write(char value)
        {
            // Single characters also go through Write(string), so a lone '\n' triggers a flush.
            this.Write(Convert.ToString(value));
        }

        /// <summary>
        /// Writes a string to the stream.
        /// </summary>
        /// <param name="value">The string to write.</param>
        public override void Write(string value)
        {
            this.data.Append(value);
            // Flushes the whole buffer, including any text after the newline, so Write("a\nb")
            // raises one event with "a\nb". The size test is strictly greater, so with the default
            // 512 the flush happens once the buffer holds 513 characters.
            if ((value != null && value.Contains("\n")) || this.data.Length > this.batchSize)
                this.Flush();
        }
    }
}
