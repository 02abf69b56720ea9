/*
 * Holds state and helpers for decoding binary image and drawing data. A table-based decoder builds
 * its string table of single-byte entries and copies decoded byte strings into a fixed output
 * buffer. A stream reader counts every byte it reads or skips, and builds colors and signed values
 * from those bytes. A brush type records a style, a hatch and a color, all of which only the brush
 * itself can set.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class LzwDecoder
    {
        private readonly int[] masks;

        private int inputPosition;

        private byte[] input;

        private int outputPosition;

        private int rows;

        private int bitCount;

        private int bitBuffer;

        private readonly int predictor;

        private readonly int samplesPerPixel;

        private byte[][] stringTable;

        private int tableIndex;

        private int codeLength;

        private byte[] output;

        private readonly int columns;

        /// <summary>
        /// Builds a new array from the length of source plus an offset, copies all of source to its
        /// start, and puts value at index source.Length; a null source throws.
        /// </summary>
        public byte[] Compose(byte[] source, byte value)
        {
            int num = source.Length;
            var b = new byte[num + xmuzqi.dmgoao(1)];
            Array.Copy(source, xmuzqi.dmgoao(0), b, xmuzqi.dmgoao(0), num);
            b[num] = value;
            return b;
        }

        /// <summary>
        /// Must run before decoding so that the first table slots exist; each slot holds one byte
        /// equal to its own index, and the code length and next free table index are reset.
        /// </summary>
        public void InitializeTable()
        {
            stringTable = new byte[xmuzqi.dmgoao(277)][];
            for (int num = xmuzqi.dmgoao(0); num < xmuzqi.dmgoao(17); num += xmuzqi.dmgoao(1))
            {
                stringTable[num] = new byte[xmuzqi.dmgoao(1)];
                stringTable[num][xmuzqi.dmgoao(0)] = (byte)num;
            }

            codeLength = xmuzqi.dmgoao(32);
            tableIndex = xmuzqi.dmgoao(19);
        }

        /// <summary>
        /// Copies no more than the space left in output, so extra bytes are dropped instead of
        /// throwing; for example, with an output length of 10, a position of 8 and a 5-byte value,
        /// only 2 bytes are copied and the position ends at 10.
        /// </summary>
        public void WriteString(byte[] value)
        {
            int num = output.Length - outputPosition;
            if (value.Length < num)
            {
                num = value.Length;
            }

            Array.Copy(value, xmuzqi.dmgoao(0), output, outputPosition, num);
            outputPosition += num;
        }
    }

    internal sealed partial class ByteReader
    {
        private readonly Stream stream;

        private int position;

        public ByteReader(Stream stream)
        {
            this.stream = stream;
        }

        public int ReadByte()
        {
            // Position grows even when the stream is at its end, so it counts the reads asked for,
            // not the bytes actually delivered.
            Position = Position + xmuzqi.dmgoao(1);
            return stream.ReadByte() & xmuzqi.dmgoao(26);
        }

        public xmuxmu ReadColor()
        {
            int r = ReadByte();
            int g = ReadByte();
            int b = ReadByte();
            // Reads the fourth byte only to move past it; its value is discarded.
            ReadByte();
            return new xmuxmu(r, g, b);
        }

        public int ReadSignedWord()
        {
            int num = tqmpag();
            // Raw values above the threshold are reduced by a fixed offset, and smaller values
            // pass through unchanged.
            if (num > xmuzqi.dmgoao(4140))
            {
                num -= xmuzqi.dmgoao(242);
            }

            return num;
        }

        public void Skip(int count)
        {
            // Position is advanced before the stream skip happens, so it changes even if that skip
            // fails.
            Position += count;
            xmuxoq.decwvl(stream, count);
        }

        public int Position
        {
            get
            {
                return position;
            }

            private set
            {
                position = value;
            }
        }
    }

    internal sealed class MetaBrush : xmuybx
    {
        public const int BrushDibPattern = 5;

        public const int BrushHatched = 2;

        public const int BrushNull = 1;

        public const int BrushPattern = 3;

        public const int BrushSolid = 0;

        public const int HatchBackwardDiagonal = 3;

        public const int HatchCross = 4;

        public const int HatchDiagonalCross = 5;

        public const int HatchForwardDiagonal = 2;

        public const int HatchHorizontal = 0;

        public const int HatchVertical = 1;

        private int hatch;

        private int style;

        /// <summary>
        /// A brush keeps this default color until the class itself assigns another, because the
        /// setter is private.
        /// </summary>
        private xmuxmu color = xmuxmu.yijqdw;

        public MetaBrush()
        {
            ghbghn = xmuzqi.dmgoao(3);
        }

        public xmuxmu Color
        {
            get
            {
                return color;
            }

            private set
            {
                color = value;
            }
        }

        public int Hatch
        {
            get
            {
                return hatch;
            }

            private set
            {
                hatch = value;
            }
        }

        public int Style
        {
            get
            {
                return style;
            }

            private set
            {
                style = value;
            }
        }
    }
}
