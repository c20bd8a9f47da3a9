/*
 * Wraps the two ends of a Win32 mailslot as Streams. The abstract base holds the SafeFileHandle,
 * builds the slot path and rejects every Stream operation, and each subclass enables only its one
 * direction. The server creates the slot and reads one whole message per Read; the client opens
 * the existing slot and sends each Write as one message. Both pass their handle to the base
 * constructor, which throws a Win32Exception when the handle is invalid. The server's slot must
 * therefore exist before a client can open it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace IxlaVel.Common
{
    /// <summary>
    /// The reading end of a Win32 mailslot (\\server\mailslot\name). Read does not wait: it
    /// returns 0 when no message is waiting. Windows only; elsewhere construction throws.
    /// </summary>
    internal class MailSlotServerStream : MailSlotStream
    {
        /// <summary>
        /// The nextSize value GetMailslotInfo reports when the slot holds no message.
        /// </summary>
        private const int MAILSLOT_NO_MESSAGE = -1;

        /// <summary>
        /// Maximum message size 0 allows messages of any size, and read timeout 0 makes reads
        /// return at once instead of waiting.
        /// </summary>
        public MailSlotServerStream( string name, string server )
            : base( CreateMailslot( MailSlotPath( name, server ), 0, 0, IntPtr.Zero ) )
        {
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override int Read( byte[] buffer, int offset, int count )
        {
            int maxMessageSize, nextSize, messageCount, readTimeout;
            // The size of the next message is asked first so the buffer below can hold that
            // message whole.
            if ( !GetMailslotInfo( Handle, out maxMessageSize, out nextSize, out messageCount, out readTimeout ) )
                throw new Win32Exception( Marshal.GetLastWin32Error() );
            if ( nextSize == MAILSLOT_NO_MESSAGE )
                return 0;

            byte[] message = new byte[ nextSize ];
            int read;
            if ( !ReadFile( Handle, message, nextSize, out read, IntPtr.Zero ) )
                throw new Win32Exception( Marshal.GetLastWin32Error() );
            // Only the first count bytes are copied out, e.g. a 100-byte message read with count
            // 64 returns 64. ReadFile has already taken the whole message from the slot.
            read = Math.Min( read, count );
            Array.Copy( message, 0, buffer, offset, read );
            return read;
        }

        [DllImport( "kernel32.dll", CharSet = CharSet.Auto, SetLastError = true )]
        private static extern SafeFileHandle CreateMailslot( string name, int maxMessageSize, int readTimeout, IntPtr securityAttributes );

        [DllImport( "kernel32.dll", SetLastError = true )]
        private static extern bool GetMailslotInfo( SafeFileHandle mailslot, out int maxMessageSize, out int nextSize, out int messageCount, out int readTimeout );
    }

    /// <summary>
    /// The writing end of a Win32 mailslot; each Write sends one message. Windows only.
    /// </summary>
    internal class MailSlotClientStream : MailSlotStream
    {
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint FILE_SHARE_READ = 0x00000001;
        private const uint OPEN_EXISTING = 3;

        /// <summary>
        /// OPEN_EXISTING makes the open fail, rather than create anything, when no server has
        /// created the slot.
        /// </summary>
        public MailSlotClientStream( string name, string server )
            : base( CreateFile( MailSlotPath( name, server ), GENERIC_WRITE, FILE_SHARE_READ, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero ) )
        {
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override void Write( byte[] buffer, int offset, int count )
        {
            // The range is copied into its own array because WriteFile is declared to read from
            // the start of the array it gets.
            byte[] message = new byte[ count ];
            Array.Copy( buffer, offset, message, 0, count );
            int written;
            if ( !WriteFile( Handle, message, count, out written, IntPtr.Zero ) )
                throw new Win32Exception( Marshal.GetLastWin32Error() );
        }

        [DllImport( "kernel32.dll", CharSet = CharSet.Auto, SetLastError = true )]
        private static extern SafeFileHandle CreateFile( string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flags, IntPtr template );

        [DllImport( "kernel32.dll", SetLastError = true )]
        private static extern bool WriteFile( SafeFileHandle file, byte[] buffer, int count, out int written, IntPtr overlapped );
    }

    /// <summary>
    /// A stream over a mailslot handle; it cannot seek.
    /// </summary>
    internal abstract class MailSlotStream : Stream
    {
        protected MailSlotStream( SafeFileHandle handle )
        {
            if ( handle.IsInvalid )
                throw new Win32Exception( Marshal.GetLastWin32Error() );
            Handle = handle;
        }

        protected SafeFileHandle Handle { get; private set; }

        /// <summary>
        /// E.g. name "app" and server "." give \\.\mailslot\app.
        /// </summary>
        protected static string MailSlotPath( string name, string server )
        {
            return @"\\" + server + @"\mailslot\" + name;
        }

        /// <summary>
        /// The base allows neither direction; each subclass overrides only the one it supports.
        /// </summary>
        public override bool CanRead
        {
            get { return false; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override void Flush()
        {
        }

        public override int Read( byte[] buffer, int offset, int count )
        {
            throw new NotSupportedException();
        }

        public override long Seek( long offset, SeekOrigin origin )
        {
            throw new NotSupportedException();
        }

        public override void SetLength( long value )
        {
            throw new NotSupportedException();
        }

        public override void Write( byte[] buffer, int offset, int count )
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The handle is closed only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
                Handle.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Declared here for the server's Read.
        /// </summary>
        [DllImport( "kernel32.dll", SetLastError = true )]
        protected static extern bool ReadFile( SafeFileHandle file, byte[] buffer, int count, out int read, IntPtr overlapped );
    }
}
