/*
 * Exposes one entry of an underlying stream as a forward-only Stream that is either read-only or
 * write-only, fixed at construction. The entry's crfgyc value picks the path: when it equals
 * lvmxrj.dykfqh(7), bytes go through codec; when 0, a lvmure decoder reads straight from the base
 * stream; when 1, the decoder is fed through an lvmusp wrapper. Writes hand each chunk to
 * codec.pavtox with false, and Dispose makes one closing call with true.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class lvmuqv : Stream
    {
        private readonly lvmuqu entry;
        private readonly Stream baseStream;
        private readonly bool isWriting;

        /// <summary>
        /// codec is always created, but only set up when crfgyc equals lvmxrj.dykfqh(7); decoder
        /// stays null for other values, and decoderInput is only created when reading with value 1.
        /// </summary>
        private readonly lvmuqz codec;
        private readonly lvmure decoder;
        private readonly lvmusp decoderInput;

        private long position;
        private bool disposed;

        public lvmuqv(lvmuqu entryInfo, Stream stream, bool writing)
        {
            entry = entryInfo;
            baseStream = stream;
            isWriting = writing;

            codec = new lvmuqz();
            if (entryInfo.crfgyc == lvmxrj.dykfqh(7))
            {
                if (writing)
                    codec.pavtox(entryInfo);
                else
                    codec.pavtox(stream, entryInfo);
            }
            if (entryInfo.crfgyc == 0)
            {
                decoder = new lvmure();
                if (!writing)
                {
                    decoder.vkyflm(stream, entryInfo.crfgyb, entryInfo.crfgye);
                }
            }
            if (entryInfo.crfgyc == 1)
            {
                decoder = new lvmure();
                if (!writing)
                {
                    // Unlike value 0, the decoder gets no stream here; Read instead passes
                    // decoderInput, which wraps the base stream.
                    decoder.vkyflm((Stream)null, entryInfo.crfgyb, entryInfo.crfgye);
                    decoderInput = new lvmusp();
                    decoderInput.tcdshd(stream);
                }
            }
        }

        public override bool CanRead
        {
            get { return !isWriting; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return isWriting; }
        }

        public override void Flush()
        {
        }

        protected override void Dispose(bool isDisposing)
        {
            if (disposed)
            {
                return;
            }
            disposed = true;

            // The disposed flag keeps this closing codec call, with an empty MemoryStream and
            // true, to at most once, and only on explicit disposal of a write-mode stream.
            if ((isDisposing) && ((isWriting)))
            {
                codec.pavtox(baseStream, new MemoryStream(), true);
            }
            base.Dispose(isDisposing);
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get { return position; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Returns 0 for a write-mode stream or when crfgyc matches none of the three values.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (isWriting)
            {
                return 0;
            }

            var rc = 0;
            if (entry.crfgyc == lvmxrj.dykfqh(7))
            {
                rc = codec.pavtox(baseStream, buffer, offset, count);
            }
            if (entry.crfgyc == 0)
            {
                // Bytes are pulled one at a time until count is reached or the decoder returns a
                // negative value; with count 4 and three bytes left, rc ends at 3.
                for (; rc < count; rc++)
                {
                    int b;
                    if ((b = decoder.vkyflm()) >= 0)
                    {
                        buffer[offset++] = (byte)b;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            if (entry.crfgyc == 1)
            {
                for (; rc < count; rc++)
                {
                    int b;
                    if ((b = decoder.vkyflm(decoderInput)) >= 0)
                    {
                        buffer[offset++] = (byte)b;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            // position only counts bytes handed out, since seeking and setting Position throw.
            position += rc;
            return rc;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if ((isWriting))
            {
                // Each chunk is passed with false, leaving the true call to Dispose.
                codec.pavtox(baseStream, new MemoryStream(buffer, offset, count), false);
            }
        }
    }
}
