/*
 * Exposes a decoder's output as a forward-only, read-only stream. The decoder pushes decoded bytes
 * back through Write, which is allowed only while this stream itself is calling the decoder. Write
 * copies into the caller's Read buffer first and keeps any surplus in a growable pending buffer.
 * The next Read drains that surplus before asking the decoder for more. Bytes from both paths are
 * counted in one shared total that Read returns.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal class DecoderReadStream : Stream
    {
        private readonly seyvky decoder;
        private readonly seyvtr entry;
        private readonly Stream source;
        /// <summary>
        /// Set only around calls into the decoder, so any outside call to Write throws
        /// NotSupportedException.
        /// </summary>
        private bool writing;
        /// <summary>
        /// Holds decoded bytes that did not fit the caller's buffer; the unread part begins at
        /// pendingOffset.
        /// </summary>
        private byte[] pending = new byte[seyvvw.vgnykc(285)];
        private int pendingOffset;
        private int pendingCount;
        private byte[] target;
        private int targetOffset;
        private int targetCount;
        private int bytesRead;
        private bool disposed;

        public DecoderReadStream(seyvky decoder, seyvtr entry, Stream source)
        {
            this.decoder = decoder;
            this.entry = entry;
            this.source = source;
            // No target buffer exists yet, so anything the decoder emits during this setup call
            // goes into pending and is returned by the first Read.
            writing = seyvvw.vgnykc(1) != 0;
            decoder.nomqpq(entry, source, this);
            writing = seyvvw.vgnykc(0) != 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;

            disposed = seyvvw.vgnykc(1) != 0;
            base.Dispose(disposing);
            // The source is disposed along with this stream, and only once because of the disposed
            // flag.
            source.Dispose();
        }

        public override bool CanRead => seyvvw.vgnykc(1) != 0;


        public override bool CanSeek => seyvvw.vgnykc(0) != 0;


        public override bool CanWrite => seyvvw.vgnykc(0) != 0;


        public override void Flush()
        {
        }

        public override long Length => entry.duabcc;


        public override long Position
        {
            // Counts up as entry.duabcc minus decoder.oiaoyg, so it reaches Length when oiaoyg
            // reaches zero.
            get => entry.duabcc - decoder.oiaoyg;

            set => throw new NotSupportedException();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            bytesRead = seyvvw.vgnykc(0);

            // Example: Read asks for 100 bytes with 30 pending; all 30 are copied, leaving count
            // 70 for the decoder.
            if (pendingCount > seyvvw.vgnykc(0))
            {
                var a = Math.Min(count, pendingCount);
                Buffer.BlockCopy(pending, pendingOffset, buffer, offset, a);
                pendingOffset += a;
                pendingCount -= a;
                offset += a;
                count -= a;
                bytesRead += a;
            }

            // When oiaoyg is not positive and nothing was pending, this returns 0, which signals
            // end of stream.
            if (count <= seyvvw.vgnykc(0) || decoder.oiaoyg <= seyvvw.vgnykc(0))
                return bytesRead;

            // Lets Write copy straight into the caller's buffer during the decoder call below.
            target = buffer;
            targetOffset = offset;
            targetCount = count;
            writing = seyvvw.vgnykc(1) != 0;
            decoder.nomqpq();
            writing = seyvvw.vgnykc(0) != 0;
            return bytesRead;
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
            if (!writing)
                throw new NotSupportedException();

            // Continuing the example: a 120-byte Write sends 70 bytes to the target, which makes
            // bytesRead 100, and keeps 50 in pending.
            if (targetCount > seyvvw.vgnykc(0))
            {
                var a = Math.Min(count, targetCount);
                Buffer.BlockCopy(buffer, offset, target, targetOffset, a);
                targetOffset += a;
                targetCount -= a;
                offset += a;
                count -= a;
                bytesRead += a;
            }

            if (count <= seyvvw.vgnykc(0))
            {
                // oiaoyf is false when every byte fit the target and true after bytes have spilled
                // into pending.
                decoder.oiaoyf = seyvvw.vgnykc(0) != 0;
                return;
            }

            if (pending.Length < pendingCount + count)
            {
                int num;
                // The new size is the current length times a constant factor, or the exact size
                // needed if that is larger.
                if (pending.Length * seyvvw.vgnykc(6) > pendingCount + count)
                    num = pending.Length * seyvvw.vgnykc(6);
                else
                    num = pendingCount + count;

                var array = new byte[num];
                Buffer.BlockCopy(pending, seyvvw.vgnykc(0), array, seyvvw.vgnykc(0), pendingCount);
                pending = array;
            }

            Buffer.BlockCopy(buffer, offset, pending, pendingCount, count);
            decoder.oiaoyf = seyvvw.vgnykc(1) != 0;
            pendingCount += count;
            // Setting this to zero is sound because Read calls the decoder only after pending has
            // been fully drained. Pending data therefore always starts at index 0, and later
            // writes in the same call append after it.
            pendingOffset = seyvvw.vgnykc(0);
        }
    }
}
