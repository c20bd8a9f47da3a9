using System.Windows.Forms;

namespace IxlaVel.Common
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Runtime.Remoting;
    /// <summary>
    /// Wraps a System.IO.TextWriter so that every call is executed on the thread of an System.ComponentModel.ISynchronizeInvoke object.
    /// </summary>
    public class SynchronizedTextWriter : TextWriter
    {
        /// <summary>
        /// Creates a new synchronized wrapper around the specified System.IO.TextWriter
        /// </summary>
        /// <param name="underlyingTextWriter">The System.IO.TextWriter object to be synchronized.</param>
        /// <param name="sync">An object that exposes the System.ComponentModel.ISynchronizeInvoke interface</param>
        public SynchronizedTextWriter(TextWriter underlyingTextWriter, ISynchronizeInvoke sync)
        {
            // Every member dereferences both fields without checking, so rejecting null here is
            // what allows them to skip the check.
            if (underlyingTextWriter == null)
                throw new ArgumentNullException("underlyingTextWriter");

            if (sync == null)
                throw new ArgumentNullException("sync");

            // The wrapper takes over this writer: closing or disposing the wrapper closes or
            // disposes it too.
            this.textWriter = underlyingTextWriter;
            // From here on, every member reads InvokeRequired on this object to decide whether to
            // marshal.
            this.synchronizingObject = sync;
        }

        /// <summary>
        /// When overridden in a derived class, creates an object that contains all relevant information required to generate a proxy used to communicate with a remote object.
        /// </summary>
        /// <param name="requestedType">The System.Type of the object that the new System.Runtime.Remoting.ObjRef will reference.</param>
        /// <returns>Information required to generate a proxy.</returns>
        public override ObjRef CreateObjRef(Type requestedType)
        {
            // The initializer is needed because the compiler does not count an assignment made
            // inside the anonymous method toward definite assignment for the return below. Invoke
            // waits for the delegate to run, so when it returns normally, objRef holds what the
            // wrapped writer produced.
            ObjRef objRef = null;

            if (this.synchronizingObject.InvokeRequired)
                this.synchronizingObject.Invoke(new MethodInvoker(delegate { objRef = this.textWriter.CreateObjRef(requestedType); }), null);
            else
                objRef = this.textWriter.CreateObjRef(requestedType);

            // The reference comes from the wrapped writer, so it describes that writer and not
            // this wrapper.
            return (objRef);
        }

        /// <summary>
        /// Gets the character encoding in which the output is written.
        /// </summary>
        /// <returns>
        /// The character encoding in which the output is written.
        /// </returns>
        public override System.Text.Encoding Encoding
        {
            get
            {
                // This starting value exists only for definite assignment. Both branches overwrite
                // it before the return, so it is not what a caller gets when the read succeeds.
                System.Text.Encoding encoding = System.Text.Encoding.Default;

                if (this.synchronizingObject.InvokeRequired)
                {
                    // The encoding is read from the wrapped writer on every access and not cached
                    // here, so it always reflects that writer.
                    this.synchronizingObject.Invoke(new MethodInvoker(delegate { encoding = this.textWriter.Encoding; }), null);
                }
                else
                    encoding = this.textWriter.Encoding;

                // This is the wrapped writer's encoding, read on the owning thread when marshaling
                // was needed.
                return (encoding);
            }
        }

        /// <summary>
        /// Clears all buffers for the current writer and causes any buffered data to be written to the underlying device.
        /// </summary>
        public override void Flush()
        {
            // When the caller is already on the owning thread, the call runs directly, skipping
            // both the delegate allocation and the marshaling round trip. For a Windows Forms
            // control whose handle has not been created yet, InvokeRequired reports false, so the
            // call also runs on the calling thread.
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Flush();
                return;
            }

            // The method-group delegate binds to the wrapped writer when it is created. Invoke
            // waits for it, so the flush has finished by the time this method returns.
            this.synchronizingObject.Invoke(new MethodInvoker(this.textWriter.Flush), null);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the System.IO.TextWriter and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        /// <exception cref="T:System.IO.IOException"/>
        protected override void Dispose(bool disposing)
        {
            if (textWriter != null)
            {
                if (!this.synchronizingObject.InvokeRequired)
                {
                    // Disposing the wrapper disposes the wrapped writer as well, so the wrapper
                    // owns it from construction on.
                    textWriter.Dispose();
                    return;
                }

                // From another thread, disposal of the wrapped writer is marshaled to the owning
                // thread, and this method waits for it to finish.
                this.synchronizingObject.Invoke(new MethodInvoker(textWriter.Dispose), null);
            }
        }

        /// <summary>
        /// Closes the current writer and releases any system resources associated with the writer.
        /// </summary>
        public override void Close()
        {
            // This closes the wrapped writer directly rather than going through Dispose(bool), so
            // calling Close does not run this class's Dispose override.
            if (!this.synchronizingObject.InvokeRequired)
            {
                textWriter.Close();
                return;
            }

            // Invoke waits, so the wrapped writer is closed by the time this returns. Later writes
            // reach a closed writer and fail there.
            this.synchronizingObject.Invoke(new MethodInvoker(this.textWriter.Close), null);
        }

        /// <summary>
        /// Writes a character to the text string or stream.
        /// </summary>
        /// <param name="value">The character to write to the text stream.</param>
        public override void Write(char value)
        {
            // Each character is marshaled on its own, and each call waits for the owning thread.
            // Writing text one character at a time therefore costs one round trip per character;
            // the string and array overloads cost one per call.
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes a string to the text string or stream.
        /// </summary>
        /// <param name="value">The string to write. If <paramref name="value"/> is null, nothing is written to the text stream.</param>
        public override void Write(string value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of a Boolean value to the text string or stream.
        /// </summary>
        /// <param name="value">The Boolean value to write.</param>
        public override void Write(bool value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes a character array to the text string or stream.
        /// </summary>
        /// <param name="buffer">The character array to write to the text stream.</param>
        public override void Write(char[] buffer)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(buffer);
                return;
            }

            // Invoke waits for the write, so the array has been read before this returns and the
            // caller may reuse it afterwards.
            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(buffer); }), null);
        }

        /// <summary>
        /// Writes a subarray of characters to the text string or stream.
        /// </summary>
        /// <param name="buffer">The character array to write data from.</param>
        /// <param name="index">The character position in the buffer at which to start retrieving data.</param>
        /// <param name="count">The number of characters to write.</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// buffer is null.
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// index plus count is greater than the buffer length.
        /// </exception>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// index or count is negative.
        /// </exception>
        /// <exception cref="T:System.ObjectDisposedException">
        /// The <see cref="System.IO.TextWriter"/> is closed.
        /// </exception>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurs.
        /// </exception>
        public override void Write(char[] buffer, int index, int count)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(buffer, index, count);
                return;
            }

            // The wrapper does no argument checking of its own, so a null buffer or a bad index or
            // count is rejected by the wrapped writer on the owning thread. Invoke waits for the
            // write to finish, so the caller may reuse or change buffer as soon as this returns.
            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(buffer, index, count); }), null);
        }

        /// <summary>
        /// Writes the text representation of a decimal value to the text string or stream.
        /// </summary>
        /// <param name="value">The decimal value to write.</param>
        public override void Write(decimal value)
        {
            // The wrapped writer converts the number to text. With the base TextWriter behaviour
            // that uses its FormatProvider, 1.5m is written as "1,5" under a culture whose decimal
            // separator is a comma.
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of an 8-byte floating-point value to the text string or stream.
        /// </summary>
        /// <param name="value">The 8-byte floating-point value to write.</param>
        public override void Write(double value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of a 4-byte floating-point value to the text string or stream.
        /// </summary>
        /// <param name="value">The 4-byte floating-point value to write.</param>
        public override void Write(float value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of a 4-byte signed integer to the text string or stream.
        /// </summary>
        /// <param name="value">The 4-byte signed integer to write.</param>
        public override void Write(int value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of an 8-byte signed integer to the text string or stream.
        /// </summary>
        /// <param name="value">The 8-byte signed integer to write.</param>
        public override void Write(long value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of an object to the text string or stream by calling the ToString method on that object.
        /// </summary>
        /// <param name="value">The object to write. If <paramref name="value"/> is null, nothing is written to the text stream.</param>
        /// <exception cref="T:System.IO.IOException">
        /// The text writer is closed.
        /// </exception>
        public override void Write(object value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            // The wrapped writer calls value.ToString(), so that call also runs on the owning
            // thread. An object whose ToString reads controls owned by that thread can therefore
            // be written from any thread.
            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes out a formatted string, using the same semantics as the <see cref="M:System.IO.TextWriter.Write(System.String,System.Object)"/> method.
        /// </summary>
        /// <param name="format">The formatting string.</param>
        /// <param name="arg0">The object to write into the formatting string.</param>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurred.
        /// </exception>
        public override void Write(string format, object arg0)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(format, arg0);
                return;
            }

            // The format string is not parsed here. A malformed format raises its exception from
            // the wrapped writer during the marshaled call.
            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(format, arg0); }), null);
        }

        /// <summary>
        /// Writes out a formatted string, using the same semantics as the <see cref="M:System.IO.TextWriter.Write(System.String,System.Object)"/> method.
        /// </summary>
        /// <param name="format">The formatting string.</param>
        /// <param name="arg0">The first object to write into the formatting string.</param>
        /// <param name="arg1">The second object to write into the formatting string.</param>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurred.
        /// </exception>
        public override void Write(string format, object arg0, object arg1)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(format, arg0, arg1);
                return;
            }

            // All formatting happens inside the delegate on the owning thread, including each
            // argument's ToString and the wrapped writer's FormatProvider. For example, Write("{0}
            // of {1}", 3, 10) produces "3 of 10" there.
            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(format, arg0, arg1); }), null);
        }

        /// <summary>
        /// Writes out a formatted string, using the same semantics as the <see cref="M:System.IO.TextWriter.Write(System.String,System.Object)"/> method.
        /// </summary>
        /// <param name="format">The formatting string.</param>
        /// <param name="arg0">The first object to write into the formatting string.</param>
        /// <param name="arg1">The second object to write into the formatting string.</param>
        /// <param name="arg2">The third object to write into the formatting string.</param>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurred.
        /// </exception>
        public override void Write(string format, object arg0, object arg1, object arg2)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(format, arg0, arg1, arg2);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(format, arg0, arg1, arg2); }), null);
        }

        /// <summary>
        /// Writes out a formatted string, using the same semantics as the <see cref="M:System.IO.TextWriter.Write(System.String,System.Object)"/> method.
        /// </summary>
        /// <param name="format">The formatting string.</param>
        /// <param name="arg">The object array to write into the formatting string.</param>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurred.</exception>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="format"/> or <paramref name="arg"/> is null.</exception>
        /// <exception cref="T:System.FormatException"><paramref name="format"/> is invalid or the index of a format item is less than zero, or greater than or equal to the length of the <paramref name="arg"/> array.</exception>
        public override void Write(string format, params object[] arg)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(format, arg);
                return;
            }

            // The arg array is handed to the wrapped writer as it is, not copied here. The call is
            // synchronous, so the caller may reuse the array once this returns.
            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(format, arg); }), null);
        }

        /// <summary>
        /// Writes the text representation of a 4-byte unsigned integer to the text string or stream.
        /// </summary>
        /// <param name="value">The 4-byte unsigned integer to write.</param>
        public override void Write(uint value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of an 8-byte unsigned integer to the text string or stream.
        /// </summary>
        /// <param name="value">The 8-byte unsigned integer to write.</param>
        public override void Write(ulong value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.Write(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.Write(value); }), null);
        }

        /// <summary>
        /// Writes a line terminator to the text string or stream.
        /// </summary>
        public override void WriteLine()
        {
            // The terminator written is the wrapped writer's NewLine, because the setter below
            // forwards to it.
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine();
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(); }), null);
        }

        /// <summary>
        /// Writes the text representation of a Boolean value, followed by a line terminator, to the text stream.
        /// </summary>
        /// <param name="value">The Boolean value to write.</param>
        public override void WriteLine(bool value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                // Like the other WriteLine overloads, this writes the value and the terminator in
                // one marshaled call. Text from another thread cannot land between them through
                // this wrapper.
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes a character, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The character to write to the text stream.</param>
        public override void WriteLine(char value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes an array of characters, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="buffer">The character array from which data is read.</param>
        public override void WriteLine(char[] buffer)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(buffer);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(buffer); }), null);
        }

        /// <summary>
        /// Writes a subarray of characters, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="buffer">The character array from which data is read.</param>
        /// <param name="index">The character position in the buffer at which to start retrieving data.</param>
        /// <param name="count">The number of characters to write.</param>
        /// <exception cref="T:System.ObjectDisposedException">
        /// The <see cref="System.IO.TextWriter"/> is closed.
        /// </exception>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurs.
        /// </exception>
        public override void WriteLine(char[] buffer, int index, int count)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(buffer, index, count);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(buffer, index, count); }), null);
        }

        /// <summary>
        /// Writes the text representation of a decimal value, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The decimal value to write.</param>
        public override void WriteLine(decimal value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of an 8-byte floating-point value, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The 8-byte floating-point value to write.</param>
        public override void WriteLine(double value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of a 4-byte floating-point value, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The 4-byte floating-point value to write.</param>
        public override void WriteLine(float value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of a 4-byte signed integer, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The 4-byte signed integer to write.</param>
        public override void WriteLine(int value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of an 8-byte signed integer, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The 8-byte signed integer to write.</param>
        public override void WriteLine(long value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of an object by calling the ToString method on that object, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The object to write. If <paramref name="value"/> is null, only the line terminator is written.</param>
        /// <exception cref="T:System.ObjectDisposedException">
        /// The <see cref="System.IO.TextWriter"/> is closed.
        /// </exception>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurs.
        /// </exception>
        public override void WriteLine(object value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes out a formatted string, followed by a line terminator, using the same semantics as the <see cref="M:System.IO.TextWriter.Write(System.String,System.Object)"/> method.
        /// </summary>
        /// <param name="format">The formatting string.</param>
        /// <param name="arg0">The object to write into the formatting string.</param>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurs.
        /// </exception>
        public override void WriteLine(string format, object arg0)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(format, arg0);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(format, arg0); }), null);
        }

        /// <summary>
        /// Writes out a formatted string, followed by a line terminator, using the same semantics as the <see cref="M:System.IO.TextWriter.Write(System.String,System.Object)"/> method.
        /// </summary>
        /// <param name="format">The formatting string.</param>
        /// <param name="arg0">The first object to write into the formatting string.</param>
        /// <param name="arg1">The second object to write into the formatting string.</param>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurs.
        /// </exception>
        public override void WriteLine(string format, object arg0, object arg1)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(format, arg0, arg1);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(format, arg0, arg1); }), null);
        }

        /// <summary>
        /// Writes out a formatted string, followed by a line terminator, using the same semantics as the <see cref="M:System.IO.TextWriter.Write(System.String,System.Object)"/> method.
        /// </summary>
        /// <param name="format">The formatting string.</param>
        /// <param name="arg0">The first object to write into the formatting string.</param>
        /// <param name="arg1">The second object to write into the formatting string.</param>
        /// <param name="arg2">The third object to write into the formatting string.</param>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurs.
        /// </exception>
        public override void WriteLine(string format, object arg0, object arg1, object arg2)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(format, arg0, arg1, arg2);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(format, arg0, arg1, arg2); }), null);
        }

        /// <summary>
        /// Writes out a formatted string, followed by a line terminator, using the same semantics as the <see cref="M:System.IO.TextWriter.Write(System.String,System.Object)"/> method.
        /// </summary>
        /// <param name="format">The formatting string.</param>
        /// <param name="arg">The object array to write into the formatting string.</param>
        /// <exception cref="T:System.ObjectDisposedException">
        /// The <see cref="System.IO.TextWriter"/> is closed.
        /// </exception>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurred.
        /// </exception>
        public override void WriteLine(string format, params object[] arg)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(format, arg);
                return;
            }

            // The whole formatted line, including its terminator, is produced in a single call on
            // the owning thread.
            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(format, arg); }), null);
        }

        /// <summary>
        /// Writes a string, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The string to write. If <paramref name="value"/> is null, only the line terminator is written.</param>
        /// <exception cref="T:System.IO.IOException">
        /// The text writer is closed.
        /// </exception>
        public override void WriteLine(string value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of a 4-byte unsigned integer, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The 4-byte unsigned integer to write.</param>
        public override void WriteLine(uint value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Writes the text representation of an 8-byte unsigned integer, followed by a line terminator, to the text string or stream.
        /// </summary>
        /// <param name="value">The 8-byte unsigned integer to write.</param>
        /// <exception cref="T:System.ObjectDisposedException">
        /// The <see cref="System.IO.TextWriter"/> is closed.
        /// </exception>
        /// <exception cref="T:System.IO.IOException">
        /// An I/O error occurs.
        /// </exception>
        public override void WriteLine(ulong value)
        {
            if (!this.synchronizingObject.InvokeRequired)
            {
                this.textWriter.WriteLine(value);
                return;
            }

            this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.WriteLine(value); }), null);
        }

        /// <summary>
        /// Gets or sets the line terminator string used by the current <see cref="System.IO.TextWriter"/>.
        /// </summary>
        /// <returns>
        /// The line terminator string for the current <see cref="System.IO.TextWriter"/>.
        /// </returns>
        public override string NewLine
        {
            get
            {
                // The empty string is only a definite-assignment placeholder. Both branches
                // replace it with the wrapped writer's terminator.
                string newLine = string.Empty;

                if (this.synchronizingObject.InvokeRequired)
                {
                    this.synchronizingObject.Invoke(new MethodInvoker(delegate { newLine = this.textWriter.NewLine; }), null);
                }
                else
                {
                    newLine = this.textWriter.NewLine;
                }

                // This returns the wrapped writer's terminator.
                return (newLine);
            }

            set
            {
                if (!this.synchronizingObject.InvokeRequired)
                {
                    // Only the wrapped writer's terminator changes. Every WriteLine overload here
                    // forwards to that writer, so its terminator is the one in effect.
                    this.textWriter.NewLine = value;
                    return;
                }

                // The assignment is marshaled like the writes, so it cannot interleave with a
                // write already running on the owning thread.
                this.synchronizingObject.Invoke(new MethodInvoker(delegate { this.textWriter.NewLine = value; }), null);
            }
        }

        /// <summary>
        /// Gets an object that controls formatting.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.IFormatProvider"/> that controls formatting.
        /// </returns>
        public override System.IFormatProvider FormatProvider
        {
            get
            {
                // The null is only a definite-assignment placeholder that both branches overwrite.
                System.IFormatProvider formatProvider = null;

                // Formatting is done by the wrapped writer, so this provider is the one that
                // governs the numeric and formatted overloads.
                if (this.synchronizingObject.InvokeRequired)
                    this.synchronizingObject.Invoke(new MethodInvoker(delegate { formatProvider = this.textWriter.FormatProvider; }), null); 
                else 
                    formatProvider = this.textWriter.FormatProvider;

                return (formatProvider);
            }
        }

        /// <summary>
        /// Returns a String that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // The placeholder is overwritten in both branches. The text returned is the wrapped
            // writer's.
            string text = string.Empty;

            // This returns the wrapped writer's ToString, not a description of the wrapper.
            // Wrapping a StringWriter that holds "Done" returns "Done".
            if (this.synchronizingObject.InvokeRequired)
                this.synchronizingObject.Invoke(new MethodInvoker(delegate { text = this.textWriter.ToString(); }), null); 
            else
                text = this.textWriter.ToString();

            // When the call was marshaled, text holds the result computed on the owning thread.
            return (text);
        }

        /// <summary>
        /// Determines whether the specified Object is equal to the current Object.
        /// </summary>
        /// <param name="obj">The Object to compare with the current Object.</param>
        /// <returns>
        /// true if the specified Object is equal to the current Object; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // The placeholder is overwritten in both branches before the return.
            bool objectsTheSame = false;

            // Equality follows the wrapped writer. When that writer uses reference equality,
            // Equals returns true when obj is the wrapped writer itself.
            if (object.ReferenceEquals(obj, this))
                return true;

            if (this.synchronizingObject.InvokeRequired)
                this.synchronizingObject.Invoke(new MethodInvoker(delegate { objectsTheSame = textWriter.Equals(obj); }), null); 
            else
                objectsTheSame = textWriter.Equals(obj);

            return (objectsTheSame);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current Object.
        /// </returns>
        public override int GetHashCode()
        {
            // The zero is only a definite-assignment placeholder. The hash code returned is the
            // wrapped writer's.
            int hashCode = 0;

            // This matches the wrapped writer's hash code, consistent with Equals above.
            if (this.synchronizingObject.InvokeRequired)
                this.synchronizingObject.Invoke(new MethodInvoker(delegate { hashCode = this.textWriter.GetHashCode(); }), null); 
            else
                hashCode = this.textWriter.GetHashCode();

            // When the call was marshaled, hashCode holds the value computed on the owning thread.
            return (hashCode);
        }

        /// <summary>
        /// This is assigned only in the constructor. Text written straight to this writer from
        /// another thread bypasses the marshaling, so other code should reach it only through the
        /// wrapper or from the owning thread.
        /// </summary>
        private TextWriter textWriter;
        /// <summary>
        /// Every forwarded call runs on the thread that owns this object. Invoke waits for that
        /// thread, so the owning thread must keep processing its message queue while background
        /// work writes. If it is itself blocked waiting for that background work, the writing
        /// thread waits indefinitely.
        /// </summary>
        private ISynchronizeInvoke synchronizingObject;
    }
}
