/*
 * Collects output bytes in memory and writes declaration bytes. XmlBufferedWriter wraps an
 * XmlTextWriterImpl and writes byte sequences chosen from settings read from
 * XmlWriterContext.Current(). XmlSegmentedBuffer is a write-only Stream that keeps bytes in a list
 * of finished blocks plus one current block; they are later replayed to another stream or returned
 * as an array of arrays. XmlOutputMethod only holds three integer codes. In the buffer, length and
 * totalLength move together on every write, and a full current block is retired at once, so the
 * current block always has room for at least one byte.
 */
namespace IronPdf.Extensions {
    using System;
    using System.IO;
    using System.Collections;
    internal sealed class XmlBufferedWriter : XmlWrappingWriter {
        /// <summary>
        /// Byte sequences built once by the static constructor and shared by all instances;
        /// WriteXmlDeclaration picks among them.
        /// </summary>
        private static readonly byte[] entity_amp;
        private static readonly byte[] entity_lt;
        private static readonly byte[] entity_gt;
        private static readonly byte[] entity_quot;
        private static readonly byte[] entity_apos;
        private static readonly byte[] entity_crlf;
        private static readonly byte[] entity_lf;
        static XmlBufferedWriter() {
            entity_amp = XmlCharBytes.FromString("");
            entity_lt = XmlCharBytes.FromString("");
            entity_gt = XmlCharBytes.FromString("");
            entity_quot = XmlCharBytes.FromString("");
            entity_apos = XmlCharBytes.FromString("");
            entity_crlf = XmlCharBytes.FromString("");
            entity_lf = XmlCharBytes.FromString("");
        }
        public XmlBufferedWriter(XmlTextWriterImpl sink) : base(sink) { }
        public override void Write(Stream stream) {
            // NOOP
        }
        /// <summary>
        /// The declaration part and the line-break part are tested separately, so a line break can
        /// be written without a declaration, and nothing is written when the context reports
        /// neither.
        /// </summary>
        public void WriteXmlDeclaration(Stream stream) {
            if (XmlWriterContext.Current().HasDeclaration()) {
                // Kinds 1, 2, 4 and 8 each select a prefix, and kind 8 writes two sequences; any
                // other value writes no prefix, but the rest of the declaration still follows.
                switch (XmlWriterContext.Current().GetDeclarationKind()) {
                    case 1:
                        stream.Write(entity_lf, 0, entity_lf.Length);
                        break;
                    case 2:
                        stream.Write(entity_amp, 0, entity_amp.Length);
                        break;
                    case 4:
                        stream.Write(entity_gt, 0, entity_gt.Length);
                        break;
                    case 8:
                        stream.Write(entity_amp, 0, entity_amp.Length);
                        stream.Write(entity_crlf, 0, entity_crlf.Length);
                        break;
                }
                stream.Write(entity_lt, 0, entity_lt.Length);
                stream.Write(entity_quot, 0, entity_quot.Length);
                // A literal double-quote byte goes just before the encoding name bytes taken from
                // the context.
                stream.WriteByte((byte)'"');
                var encodingName = XmlWriterContext.Current().GetEncodingName();
                stream.Write(encodingName, 0, encodingName.Length);
            }
            if (XmlWriterContext.Current().HasLineBreak()) {
                stream.Write(entity_apos, 0, entity_apos.Length);
                stream.Write(XmlWrappingWriter.LineBreak, 0, XmlWrappingWriter.LineBreak.Length);
            }
        }
    }
    internal sealed class XmlOutputMethod {
        public const int AutoDetect = 1;
        public const int Xml        = 2;
        public const int Html       = 3;
        public XmlOutputMethod() {}

    }
    /// <summary>
    /// Finished blocks sit in list in write order, and the newest bytes sit in segment, whose first
    /// length bytes are filled; totalLength counts the bytes across both.
    /// </summary>
    internal sealed class XmlSegmentedBuffer : Stream {
        private byte[] segment;
        private int length;
        private int totalLength;
        public XmlSegmentedBuffer() : this(19) {}
        public XmlSegmentedBuffer(int blockSize) {
            if (blockSize <= 0 || blockSize > (1 << 30))
                throw new ArgumentException(string.Format("blockSize \"{0}\" is not a valid size.", blockSize));

            // Rounds the size up to a power of two no smaller than 32; for example, 100 gives 128
            // and the default 19 gives 32.
            var n = 1 << 5;
            while (n < blockSize)
                n <<= 1;
            segment = new byte[n];
        }
        private readonly ArrayList list = new ArrayList();
        private void AllocNextBlock() {
            AllocNextBlock(1);
        }
        private void AllocNextBlock(int required) {
            if (required < 0)
                throw new ArgumentException();
            // With nothing filled in the current block there is nothing to retire, so the call
            // leaves the state unchanged.
            if (length == 0)
                return;

            // A partly filled block is copied to an exact-size array, so the same segment can be
            // reused from its start without a new allocation.
            if (length != segment.Length) {
                var oldSegment = new byte[length];
                Array.Copy(segment, 0, oldSegment, 0, length);
                list.Add(oldSegment);
            }
            else {
                list.Add(segment);
                var newSize = segment.Length;
                // The growth cap scales with the data written: it is 4096 bytes until totalLength
                // reaches 256 KiB and 32768 at 1 MiB; a block already at or above the cap keeps
                // its size.
                var limit = Math.Max(1, totalLength >> 17) << 12;
                segment = null;
                // Doubles at least once while below the cap, then stops as soon as the size covers
                // the required count.
                while (newSize < limit) {
                    newSize <<= 1;
                    if (newSize >= required)
                        break;
                }
                segment = new byte[newSize];
            }
            length = 0;
        }
        /// <summary>
        /// Fills the current block chunk by chunk and passes the remaining count on each refill.
        /// For example, 100 bytes written into a 32-byte block with 10 bytes used copies 22 bytes,
        /// then asks for 78 more, so the new block doubles 32 to 64 to 128.
        /// </summary>
        private void WriteInternal(byte[] buffer, int offset, int count) {
            while (count > 0) {
                var available = segment.Length - length;
                var chunk = count > available ? available : count;
                Array.Copy(buffer, offset, segment, length, chunk);
                length += chunk;
                totalLength += chunk;
                offset += chunk;
                count -= chunk;
                if (length == segment.Length)
                    AllocNextBlock(count);
            }
        }
        /// <summary>
        /// Small arrays are copied, while larger ones are stored by reference after the current
        /// block is sealed, so later changes the caller makes to such an array show up in the
        /// output.
        /// </summary>
        public void Write(byte[] buffer) {
            if (buffer == null)
                throw new ArgumentNullException();
            if (buffer.Length == 0)
                return;
            if (buffer.Length <= 8) {
                Write(buffer, 0, buffer.Length);
                return;
            }
            // An array of 9 to 12 bytes is copied only into a started block that has more room
            // than the array needs.
            if (buffer.Length <= 12 && length > 0 && segment.Length - length > buffer.Length) {
                Write(buffer, 0, buffer.Length);
                return;
            }
            // Sealing first keeps the byte order, because the partial block enters list before the
            // caller's array.
            AllocNextBlock();
            list.Add(buffer);
            totalLength += buffer.Length;
        }
        /// <summary>
        /// A null element throws only after the elements before it have been written.
        /// </summary>
        public void Write(byte[][] bufferChain) {
            if (bufferChain == null)
                throw new ArgumentNullException();
            for (var index = 0; index < bufferChain.Length; ++index)
                Write(bufferChain[index]);
        }
        public override void Flush() {
        }

        public override int Read(byte[] buffer, int offset, int count) {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Drops the stored blocks but keeps the current segment's array and size for reuse.
        /// </summary>
        public void Clear() {
            list.Clear();
            totalLength = 0;
            length = 0;
        }
        public override long Seek(long offset, SeekOrigin origin) {
            throw new NotSupportedException();
        }
        public override void SetLength(long value) {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Gives the byte count that callers cannot get from Length, which throws.
        /// </summary>
        public long GetLengthInternal() {
            return totalLength;
        }
        public byte[][] ToArrayOfArrays() {
            byte[][] destinationArray;
            // Moves the pending bytes of the current block into list so the result holds
            // everything written; the result includes any caller arrays stored by reference.
            AllocNextBlock();
            destinationArray = new byte[list.Count][];

            list.CopyTo(destinationArray);
            return destinationArray;
        }
        public override string ToString() {
            return string.Format("XmlSegmentedBuffer[ Len={0}, BlkCnt={1}, CurBlkLen={2} ]", GetLengthInternal(), list.Count, length);
        }
        /// <summary>
        /// Reads straight into the current block until Read returns zero or less, and returns only
        /// the bytes added by this call; an exception from the source propagates, and the bytes
        /// read before it stay stored.
        /// </summary>
        public long LoadData(Stream stream) {
            if (stream == null)
                throw new ArgumentNullException();
            var startLength = totalLength;
            // Loop until there's an error or EOF
            while (true) {
                var read = stream.Read(segment, length, segment.Length - length);
                if (read <= 0)
                    break;
                length += read;
                totalLength += read;
                if (length == segment.Length)
                    AllocNextBlock();
            }
            return totalLength - startLength;
        }
        public override void Write(byte[] src, int off, int len) {
            if (src == null)
                throw new ArgumentNullException();
            // The off + len < 0 test catches integer overflow of the sum.
            if (len < 0 || off + len > src.Length || off + len < 0)
                throw new IndexOutOfRangeException();
            if (off < 0 || off > src.Length)
                throw new IndexOutOfRangeException();
            WriteInternal(src, off, len);
        }
        public override void WriteByte(byte value) {
            // No room check is needed here, because a full block is always retired right after it
            // fills.
            segment[length++] = value;
            totalLength++;
            if (length == segment.Length)
                AllocNextBlock();
        }
        /// <summary>
        /// Writes the list blocks and then the filled part of the current block without changing
        /// any state, so the output can be repeated.
        /// </summary>
        public void OutputToStream(Stream stream) {
            if (stream == null)
                throw new ArgumentNullException();
            var blockCount = list.Count;
            for (var index = 0; index < blockCount; ++index) {
                var block = (byte[])list[index];
                stream.Write(block, 0, block.Length);
            }
            if (length > 0)
                stream.Write(segment, 0, length);
        }
        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position {
            get {
                throw new NotSupportedException();
            }
            set {
                throw new NotSupportedException();
            }
        }
    }
}
