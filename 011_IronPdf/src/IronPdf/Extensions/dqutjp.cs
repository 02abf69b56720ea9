/*
 * Collects written bytes in memory as an ordered list of byte-array segments plus one partly
 * filled working buffer. Write and ReadFrom fill the working buffer. When it fills, NewBuffer
 * moves it into segments and allocates the next buffer, sometimes twice as large. AppendArray can
 * add a caller's array as a segment by reference instead of copying it. ToArray, WriteTo and
 * ToSegmentArray read the data back in write order, because segment lengths plus bufferPosition
 * always add up to totalLength.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class BufferListOutputStream : Stream
    {
        /// <summary>
        /// Only the first bufferPosition bytes hold data; Write and ReadFrom move a full buffer to
        /// segments at once.
        /// </summary>
        private byte[] buffer;
        private int bufferPosition;
        private int totalLength;

        public BufferListOutputStream() : this(16) {}

        public BufferListOutputStream(int initialCapacity)
        {
            segments = new ArrayList();
            if (initialCapacity <= 0 || initialCapacity > 1235)
            {
                throw new ArgumentException(String.Format("\xba75\xda51\x1ceb\x3c2f\x2a65\xaf10\xe2e6\x52f5\x3803\x8060\xf2b1\xa5a3\x841e\x57b8\x1594\x3438\x3422\xbb24\x8da2\xecbd\x2536\x1ada\xbaeb\x0bfe\xfd0a\x0bfe\xdd58\xe3b7\xfd73\xcf7e\xf18c\x4b99\x0e92\xf077\x8c0a\xc700\xf20d\xef90\x4f13\xe917\x7d13\x5f2f\xf138\x9d12\xcaef\x698d\xe276\xfcf4\x9ba4\x9c33\x3086\xe1b6\x89be\x36b0\xaf0c\x6dc3\x6f00\x2674\x4321\x2f9d\x32a9\xc15a\xcbec\x468a\xd085\x8a8a\x39af\x413b\x7a13\x88d6\xc694\x1997\xbcc0\xd50f\x547e\x06a3\x9451\xe78f\x945f\xc0bc\xf1e9\x768c\x643b\xd5ee\xbf42\x0f64\x4450\x4c89\xd7fc\x2b83\xef2d\xc56d\x7f34\x62bd\x2337\x8a37\x36b8\x298c\xd590\xfe0f\xad56\x9677\x4e15\x2844\xeb20\xac7e\xc43d\x1f8d\x3e22\x8a3b\x661f\x55ef\x778e\xf01d\x3c84\x817e\xfd96\xb393\x6f6b\x6655\x6f4a\x2550\x417c\xd171\x233a\x1b5a\xb704\xc1c6\x5ef7\x7ae6\x3b64\xd568\x7ca0\x3579\x4d8c\x9c49\xc171\xca73\x07c6\x3ecf\x43e7\x800b\x6bcc\x74a2\xfd74\x02ce\ueac1\x2a25\x6078\x4f24\x43c1\x7450\x24da\U0005c363\u6eff\ud545\u3e08\u7745\U0005bfec\u7484\u9226\U0005bfca\u8859\u488e\ucb8c\U0005c89c\u494f\u9d42\U0005d064\u46f0\uc8ec\u1485\U0005e33b\u46fb\ud17f\u1890\U0005ab97\u6ec5\u601d\u9f09\U0005dab8\u552c\u682c\u6838\U0005e1c2\u7774\uc343\ubf44\U0005e858\u2244\u66ad\uca75\U00052b2c\u6f1e\U00051b35\uc5c0\U0005b602\ue4e8\uc808\ud9f2\U0005c602\u40cd\u45dc\U0003047c\u5d15\ufdf6\U00018bc3\ub640\U0005176f\u633a\u7ca4\u0623\U00022d3b\u284b\ub9b4\u869c\U00061c07\u5266\u8c22\u7e52\u5889\u48cf\u5c10\U0005af35\u4f6f\u9e9f\u6ddb", initialCapacity));
            }
            // The first buffer is the smallest power of two, at least 512, that holds
            // initialCapacity: 16 gives 512, 1000 gives 1024 and 1235 gives 2048.
            var a = 1 << 9;
            while (a < initialCapacity)
                a <<= 1;
            buffer = new byte[a];
        }

        private readonly ArrayList segments;

        /// <summary>
        /// The argument 1 only satisfies the non-negative check, so the next buffer's size follows
        /// the growth rule alone.
        /// </summary>
        private void CloseBuffer()
        {
            NewBuffer(1);
        }

        private void NewBuffer(int minimumSize)
        {
            if (minimumSize < 0)
                throw new ArgumentException();
            // With nothing buffered there is nothing to move, and the current buffer is kept.
            if (bufferPosition == 0)
                return;

            // A full buffer is stored as it is; a partial one is trimmed to an exact-length copy.
            if (bufferPosition == buffer.Length)
            {
                segments.Add(buffer);
            }
            else
            {
                var segment = new byte[bufferPosition];
                System.Array.Copy(buffer, 0, segment, 0, bufferPosition);
                segments.Add(segment);
            }

            var size = buffer.Length;
            buffer = null;
            // target is totalLength rounded down to a multiple of 8, and at least 8. The loop
            // doubles only while the size is below target and stops at the first doubling that
            // reaches minimumSize. With a 512-byte buffer, totalLength 4096 and minimumSize 1 the
            // next buffer is 1024; with totalLength 512 it stays 512.
            var target = Math.Max(1, totalLength >> 3) << 3;
            while (size < target)
            {
                size = size << 1;
                if (size >= minimumSize)
                    break;
            }

            buffer = new byte[size];
            bufferPosition = 0;
        }

        /// <summary>
        /// Copies in pieces that fit the free space and passes the bytes still to copy to NewBuffer
        /// as its minimum. For example, 700 bytes into an empty 512-byte buffer: 512 fill it, it
        /// becomes a segment, and 188 go into a new 512-byte buffer.
        /// </summary>
        private void WriteBytes(byte[] source, int offset, int count)
        {
            while (count > 0)
            {
                var m = buffer.Length - bufferPosition;
                var n = Math.Min(count, m);

                Array.Copy(source, offset, buffer, bufferPosition, n);
                count -= n;
                offset += n;
                bufferPosition += n;
                totalLength += n;
                if (bufferPosition == buffer.Length)
                    NewBuffer(count);
            }
        }

        public void AppendArray(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException();
            if (data.Length <= 0)
                return;
            var length = data.Length;
            // An array longer than 4 bytes becomes its own segment, stored by reference, when it
            // exceeds 4096 bytes, when the working buffer is empty, or when the free space is not
            // larger than the array. With 100 of 512 bytes used, a 300-byte array is copied but a
            // 450-byte one is stored as a segment.
            if (length > 4 && ((length > (1 << 12)) || (!(bufferPosition > 0) || !(buffer.Length - bufferPosition > data.Length))))
            {
                // The partial buffer is closed first so segment order matches write order.
                CloseBuffer();
                totalLength += data.Length;
                segments.Add(data);
            }
            else
            {
                Write(data, 0, data.Length);
            }
        }

        public void AppendArrays(byte[][] arrays)
        {
            if (arrays == null)
                throw new ArgumentNullException();
            // A null element throws after the earlier elements are already appended.
            for (var i = 0; i < arrays.Length; ++i)
                AppendArray(arrays[i]);
        }

        public override void Flush()
        {
        }

        /// <summary>
        /// The working buffer keeps its grown size and is reused.
        /// </summary>
        public void Reset()
        {
            segments.Clear();
            totalLength = 0;
            bufferPosition = 0;
        }

        public long GetTotalLength() { return totalLength; }

        /// <summary>
        /// Builds one array without changing the stream's state.
        /// </summary>
        public byte[] ToArray()
        {
            var src = new byte[totalLength];
            var pos = 0;
            var cnt_segs = segments.Count;
            for (var seg = 0; seg < cnt_segs; ++seg)
            {
                var segment = (byte[]) segments[seg];
                System.Array.Copy(segment, 0, src, pos, segment.Length);
                pos += segment.Length;
            }

            if (bufferPosition > 0)
                System.Array.Copy(buffer, 0, src, pos, bufferPosition);
            return src;
        }

        /// <summary>
        /// Closing first includes the buffered data. The returned array holds the stored segment
        /// arrays themselves, and later writes start in a fresh buffer.
        /// </summary>
        public byte[][] ToSegmentArray()
        {
            byte[][] a = null;
            CloseBuffer();
            a = new byte[segments.Count][];
            segments.CopyTo(a);
            return a;
        }

        public override string ToString() =>
            string.Format("\x8f1e\xa54b\x4ac0\x1099\x132b\vf5\x2110\xe502\xe325\x52c4\xc3c4\x5ee6\x49a7\xb082\xc485\xdd29\x4e25\x7c00\xe950\x6428\x60ab\xd735\x7dce\x9a9f\x52d4\x5a7a\x3e92\x711b\xdf2b\xd1b7\x6897\x387b\x76d4\x4dad\x5a86\x9f99\x1993\x92bd\xf419\xd690\x8339\x0aff\x9725\x6ff7\x7fd6\x05dd\x3b19\x75c3\x95aa\x32b6\x1c31\x141a\x2dfe\x2424\xc53e\xd00e\xb7ba\x1246\x0501\xb615\x9cb8\xc87d\x88c4\x79c7\x1924\x4da6\x0b3b\x5c07\x4507\x0d2f\x0f6b\x87ac\x91ab\x7355\x7da7\x3b6d\x4736\x8105\x3119\xb4c6\xac14\x8f51\x83fc\x9383\x953d\x6b77\xb824\x9588\xb0dd\xec82\xc257\x7241\x3e0b\x930c\x6706\x5618\x8c48\x5f87\xc8ec\x9eb8\x31b5\x2179\xe90d\x685f\x5646\x1e6b\x273d\x3f52\x1f82\xc02b\x9a0a\x943d\xf6eb\x9431\xe66c\x6c59\x0365\x255b\xed51\x058e\xd271\x02ad\x75b2\x5b55\xae38\x2e89\x9bca\ud954\u4a76\u71db\u5bf8\ue394\uda73\u99e7\ud65c\u0561\uc777\u9635\u7e04\u38c4\u08fd\u5cd5\u1634\ubba9\U000e9eb3\U000e9d93\U000e9f45\U000e9ebd\U000e9e52\U000e9e9b\U000e9ed3\U000e9dce\U000e9ee3\U000e9de3", GetTotalLength(), segments.Count, bufferPosition);

        /// <summary>
        /// Reads directly into the buffer's free space until Read returns zero or less, and returns
        /// only the bytes read by this call.
        /// </summary>
        public long ReadFrom(Stream input)
        {
            if (input == null)
                throw new ArgumentNullException();
            var start = totalLength;
            for (; ; )
            {
                var num = input.Read(buffer, bufferPosition, buffer.Length - bufferPosition);
                if (num <= 0)
                    return totalLength - start;

                bufferPosition += num;
                totalLength += num;
                if (bufferPosition == buffer.Length)
                    CloseBuffer();
            }
        }

        public override void Write(byte[] src, int off, int len)
        {
            if (src == null)
                throw new ArgumentNullException();
            // An off + len sum that overflows int turns negative and is rejected here too.
            if (off < 0 || off > src.Length || (off + len < 0 || off + len > src.Length) || len < 0)
                throw new IndexOutOfRangeException();
            WriteBytes(src, off, len);
        }

        /// <summary>
        /// Sends the same bytes as ToArray, in order, without building a combined array.
        /// </summary>
        public void WriteTo(Stream output)
        {
            if (output == null)
                throw new ArgumentNullException();
            int m = segments.Count;
            for (int i = 0; i < m; ++i)
            {
                byte[] segment = (byte[])segments[i];
                output.Write(segment, 0, segment.Length);
            }

            if (bufferPosition > 0)
                output.Write(buffer, 0, bufferPosition);
        }

        public override bool CanRead => false;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        /// <summary>
        /// Length and position are not available; GetTotalLength gives the byte count.
        /// </summary>
        public override long Length => throw new NotSupportedException();

        public override long Position
        {
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }

        public override int Read(byte[] buffer, int offset, int count) =>
            throw new NotSupportedException();

        public override long Seek(long offset, SeekOrigin origin) =>
            throw new NotSupportedException();

        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
