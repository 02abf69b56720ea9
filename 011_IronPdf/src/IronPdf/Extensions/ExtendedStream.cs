/*
 * Wraps a StreamParametersSnapshot as a seekable System.IO.Stream whose byte 0 is the snapshot's
 * position at construction. Read and Write work through the snapshot at the stream's own cursor,
 * then copy the new cursor back into the snapshot so the two positions stay in step. Read<T> and
 * Write<T> instead marshal one struct at an absolute position through a temporary unmanaged buffer
 * and leave the cursor alone. SetLength swaps in a new snapshot over the same FileStream, and
 * Dispose releases the snapshot only when called with disposing true.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace IronPdf.Extensions
{
    internal sealed class ExtendedStream : Stream
    {
        /// <summary>
        /// Owns the data source: every read, write, length query and flush goes through it.
        /// SetLength replaces it and Dispose sets it to null.
        /// </summary>
        private StreamParametersSnapshot _snapshot;
        /// <summary>Current position in stream</summary>
        private long _position;
        /// <summary>Position of 0th byte in stream</summary>
        private long _offset;
        /// <summary>
        /// _canRead and _canWrite are fixed from the open flags in Initialize, and the Can*
        /// properties also report false once _isDisposed is set.
        /// </summary>
        private bool _isDisposed =false, _canRead, _canWrite;

        public override long Position
        {
            get { return _position; }
            set
            {
                if (!CheckDisposed())
                {
                    ThrowDisposedException();
                }

                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                // The value is handed to the snapshot and then read back, so _position holds
                // whatever position the snapshot actually accepted.
                _snapshot.Position = value;

                _position = _snapshot.Position;
            }
        }
        public override long Length
        {
            get
            {
                if (!CheckDisposed())
                {
                    ThrowDisposedException();
                }


                return _snapshot.Length;
            }
        }
        public override bool CanRead { get { return !_isDisposed && _canRead; } }
        public override bool CanWrite { get { return !_isDisposed && _canWrite; } }
        public override bool CanSeek { get { return !_isDisposed; } }

        /// <summary>Default Constructor for <see cref="ExtendedStream"/> using the provided <paramref name="handle"/> as the underlying resource.</summary>
        /// <param name="handle">User supplied handle that provides the memory location of data.</param>
        public ExtendedStream(StreamParametersSnapshot handle)
        {
            if (handle == null)
            {
                throw new ArgumentNullException("handle");
            }

            Initialize(handle);
        }

        /// <summary>
        /// Both the cursor and the zero point start at the snapshot's current position; for
        /// example, a snapshot at 100 gives _offset = _position = 100, and Seek from Begin counts
        /// from there.
        /// </summary>
        private void Initialize(StreamParametersSnapshot handle)
        {
            _snapshot = handle;
            _offset = _position = _snapshot.Position;
            _isDisposed = false;

            // The stream is readable when any bit of mask 0x0E is set in OpenFlags and writable
            // when any bit of 0x03 is set, so both can be true at once.
            _canRead = (_snapshot.OpenFlags & 0x0E) > 0;
            _canWrite = (_snapshot.OpenFlags & 0x03) > 0;
   
        }

        /// <summary>
        /// Clear all buffers for this stream and causes any buffered data in this instance to be written to the underlying device. 
        /// </summary>
        public override void Flush()
        {
            if (!CheckDisposed())
            {
                ThrowDisposedException();
            }

            _snapshot.Flush();
        }
        /// <summary>Read byte[] buffer</summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!CheckDisposed())
            {
                ThrowDisposedException();
            }

            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            if (offset < 0)
            {
                throw new ArgumentOutOfRangeException("offset");
            }

            if (count < 0 || buffer.Length - offset < count)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            // The snapshot reads at the stream's own cursor. The cursor then advances by the bytes
            // actually returned, which may be fewer than count, and is mirrored into the snapshot.
            int read = _snapshot.Read(_position, buffer, offset, count);
            _position += read;
            _snapshot.Position = _position;
            return read;
        }
        /// <summary>Write byte[] buffer</summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (!CheckDisposed())
            {
                ThrowDisposedException();
            }
            // This is checked before the arguments, so a write to a non-writable stream fails with
            // ArgumentException even when buffer is null.
            if (!_canWrite)
            {
                throw new ArgumentException("Read-only streams.");
            }
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            if (offset < 0)
            {
                throw new ArgumentOutOfRangeException("offset");
            }
            if (count < 0 || buffer.Length - offset < count)
            {
                throw new ArgumentOutOfRangeException("count");
            }
            _snapshot.Write(_position, buffer, offset, count);
            // The cursor advances by the full count requested, because the snapshot's Write
            // returns no count.
            _position += count;
            _snapshot.Position = _position;
        }
        /// <summary>Read <typeparamref name="T"/> struct at position</summary>
        public int Read<T>(long position, out T value) where T : struct
        {
            if (!CheckDisposed())
            {
                ThrowDisposedException();
            }

            if (position < 0)
            {
                throw new ArgumentOutOfRangeException("position");
            }

            // This is the marshaled size of T, which can differ from its managed size.
            var size = Marshal.SizeOf(typeof(T));

            // Bounds check against the snapshot length: with Length 10, position 8 and a 4-byte T,
            // only 2 bytes remain, so it throws instead of reading past the end.
            if (_snapshot.Length - position < size)
            {
                throw new ArgumentOutOfRangeException("Not enough bytes left to read T.");
            }

            // Alloc and extract
            var memory = Marshal.AllocHGlobal(size);
            try
            {
                // The position is absolute and _position is neither used nor moved, so struct
                // reads do not disturb sequential reads and writes.
                _snapshot.Read(position, memory, size);

                value = (T)Marshal.PtrToStructure(memory, typeof(T));
            }
            finally
            {
                // Always free
                Marshal.FreeHGlobal(memory);
            }

            // Returns the marshaled size, which is the number of bytes consumed from position.
            return size;
        }

        /// <summary>Write <typeparamref name="T"/> struct at position</summary>
        public void Write<T>(long position, ref T value) where T : struct
        {
            if (!CheckDisposed())
            {
                ThrowDisposedException();
            }

            if (!_canWrite)
            {
                throw new ArgumentException("Read-only streams.");
            }
            if (position < 0)
            {
                throw new ArgumentOutOfRangeException("position");
            }

            var size = Marshal.SizeOf(typeof(T));

            // Writing is limited to the existing length in the same way as reading, so it never
            // grows the data.
            if (_snapshot.Length - position < size)
            {
                throw new ArgumentOutOfRangeException("Not enough bytes left to read T.");
            }

            // Alloc and insert
            var memory = Marshal.AllocHGlobal(size);
            try
            {
                // The third argument is false, so old contents of the buffer are not destroyed. The
                // buffer comes straight from AllocHGlobal.
                Marshal.StructureToPtr(value, memory, false);

                _snapshot.Write(position, memory, size);
            }
            finally
            {
                // Always free
                Marshal.FreeHGlobal(memory);
            }
        }
        /// <summary>Sets the position within the current stream.</summary>
        public override long Seek(long offset, SeekOrigin origin)
        {
            if (!CheckDisposed())
            {
                ThrowDisposedException();
            }

            long position;

            switch (origin)
            {
                case SeekOrigin.Begin:
                    {
                        if (offset < 0)
                            ThrowIOExceptionNoSeekBeforeZeroByte();

                        // Begin is relative to the zero point: with _offset 100, Seek(20, Begin)
                        // lands on 120.
                        position = _offset + offset;
                        break;
                    }
                case SeekOrigin.Current:
                    {
                        // Current and End are checked against _offset rather than 0: with _offset
                        // 100 and _position 110, Seek(-30, Current) would give 80, so it throws
                        // IOException.
                        if ((offset + _position) < _offset)
                            ThrowIOExceptionNoSeekBeforeZeroByte();

                        position = _position + offset;
                        break;
                    }

                case SeekOrigin.End:
                    {
                        if (_snapshot.Length + offset < _offset)
                            ThrowIOExceptionNoSeekBeforeZeroByte();

                        // The result is an absolute position, and the same value is returned to
                        // the caller.
                        position = _snapshot.Length + offset;
                        break;
                    }

                default: throw new ArgumentException("origin");
            }

            // Update position
            _snapshot.Position = position;
            _position = position;

            return position;
        }
        /// <summary>Sent length to extend of this stream</summary>
        public override void SetLength(long value)
        {
            if (!CheckDisposed())
            {
                ThrowDisposedException();
            }

            // parameters
            FileStream fileStream = _snapshot.FileStream;
            // The caller's original LeaveOpen choice is kept so the replacement snapshot gets it
            // back.
            bool leaveOpen = _snapshot.LeaveOpen;

            // Release the snapshot without closing the underlying file
            _snapshot.LeaveOpen = true;
            _snapshot.Dispose();

            // Set stream length in bytes
            fileStream.SetLength(value);

            // Create new snapshot with new length
            _snapshot = new StreamParametersSnapshot(fileStream, leaveOpen);
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // This is set first so the Can* properties report false and other members throw,
                // even if disposing the snapshot fails.
                _isDisposed = true;

                if (disposing && _snapshot != null)
                {
                    _snapshot.Dispose();
                    // Nulling the field means a second Dispose call skips the snapshot.
                    _snapshot = null;
                }
            }
            finally
            {
                // This runs in finally so base cleanup happens even when the snapshot's Dispose
                // throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Returns true while the stream is still usable; callers throw ObjectDisposedException
        /// when it returns false.
        /// </summary>
        private bool CheckDisposed()
        {
            return !_isDisposed;
        }

        private static void ThrowDisposedException()
        {
            throw new ObjectDisposedException("ExtendedStream");
        }

       private static void ThrowIOExceptionNoSeekBeforeZeroByte()
       {
           throw new IOException("An attempt was made to move the position before the beginning of the stream.");
        }
    }

}
