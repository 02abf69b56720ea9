/*
 * Reads little-endian-style values and colour records from a wrapped Stream, keeping its own
 * Position counter that only this class can change. Every read method advances the counter
 * alongside the bytes it pulls from the stream, and Skip routes through the same counter so it
 * stays in step with the reads.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed partial class BinaryStreamReader
    {
        /// <summary>
        /// The counter starts at its default when the reader is built, so it counts from this point
        /// and not from the stream's own position.
        /// </summary>
        public BinaryStreamReader(Stream stream)
        {
            this.stream = stream;
        }

        public int ReadByte()
        {
            // Position moves before the read, so it advances even when the stream is already at
            // its end.
            this.Position = this.Position + vswqqf.ymnhmm(1);
            return this.stream.ReadByte() & vswqqf.ymnhmm(28);
        }

        public vswomr ReadColor()
        {
            // Three bytes become the colour components in read order; the fourth is consumed and
            // dropped so the next read starts after the whole four-byte record.
            int first = this.ReadByte();
            int second = this.ReadByte();
            int third = this.ReadByte();
            this.ReadByte();
            return new vswomr(first, second, third);
        }

        public int ReadInt32()
        {
            // Position is advanced once by a fixed step before any byte is read, so it still moves
            // when the early return below consumes only a single byte.
            this.Position += vswqqf.ymnhmm(2);
            int first = this.stream.ReadByte();
            if (first < vswqqf.ymnhmm(0))
            {
                return vswqqf.ymnhmm(0);
            }
            int second = this.stream.ReadByte() << vswqqf.ymnhmm(8);
            int third = this.stream.ReadByte() << vswqqf.ymnhmm(37);
            // Each later byte is shifted further left before the sum, so the first byte read forms
            // the lowest part of the result.
            return first + second + third + (this.stream.ReadByte() << vswqqf.ymnhmm(82));
        }

        public int ReadSignedInt16()
        {
            int value = this.bgcjld();
            // Values above the threshold are shifted down by a fixed offset, mapping the upper
            // part of the range onto lower values.
            if (value > vswqqf.ymnhmm(2561))
            {
                value -= vswqqf.ymnhmm(277);
            }
            return value;
        }

        public void Skip(int count)
        {
            // The counter takes the caller's count as given, and the actual skipping of stream
            // bytes is delegated.
            this.Position += count;
            vswoon.qdtfwj(this.stream, count);
        }

        public int Position
        {
            get
            {
                return this.position;
            }
            private set
            {
                this.position = value;
            }
        }

        private readonly Stream stream;

        private int position;
    }
}
