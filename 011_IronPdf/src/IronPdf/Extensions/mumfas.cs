using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Packs one-bit pixels into a byte array, one row at a time, with rows stored bottom-up.
    /// </summary>
    internal sealed class BitmapBitWriter
    {
        /// <summary>
        /// The number of bits written to the current row.
        /// </summary>
        private int bitIndex;

        /// <summary>
        /// The bits collected for the byte being built.
        /// </summary>
        private int currentByte;

        /// <summary>
        /// The packed output.
        /// </summary>
        private readonly byte[] data;

        /// <summary>
        /// The row width in pixels.
        /// </summary>
        private readonly int width;

        /// <summary>
        /// The number of rows.
        /// </summary>
        private readonly int height;

        /// <summary>
        /// The index of the byte being built.
        /// </summary>
        private int bytePosition;

        public BitmapBitWriter(int width, int height)
        {
            this.width = width;
            this.height = height;
            int size = (width + mumfwq.eyypbk(35)) / mumfwq.eyypbk(8) * height;
            data = new byte[size];
            StartRow(mumfwq.eyypbk(0));
        }

        /// <summary>
        /// Appends one bit to the current row.
        /// </summary>
        public void AddBit(bool set)
        {
            if (bitIndex >= width)
            {
                return;
            }

            if (set)
            {
                currentByte = (currentByte << mumfwq.eyypbk(1)) + mumfwq.eyypbk(1);
            }
            else
            {
                currentByte = currentByte << mumfwq.eyypbk(1);
            }

            bitIndex += mumfwq.eyypbk(1);
            if ((bitIndex & mumfwq.eyypbk(35)) == 0)
            {
                data[bytePosition] = (byte)currentByte;
                bytePosition += mumfwq.eyypbk(1);
                currentByte = mumfwq.eyypbk(0);
                return;
            }

            if (bitIndex == width)
            {
                int shift = mumfwq.eyypbk(8) - (bitIndex & mumfwq.eyypbk(35));
                currentByte = currentByte << (shift & mumfwq.eyypbk(89));
                data[bytePosition] = (byte)currentByte;
            }
        }

        /// <summary>
        /// Appends one pixel, setting the bit when the value is below the threshold.
        /// </summary>
        public void AddPixel(int value)
        {
            AddBit((value < mumfwq.eyypbk(41)));
        }

        /// <summary>
        /// Positions the writer at the start of the given row.
        /// </summary>
        public void StartRow(int row)
        {
            bitIndex = mumfwq.eyypbk(0);
            currentByte = mumfwq.eyypbk(0);
            bytePosition = (width + mumfwq.eyypbk(35)) / mumfwq.eyypbk(8) * (height - mumfwq.eyypbk(1) - row);
        }

        public byte[] Data
        {
            get { return data; }
        }
    }

    /// <summary>
    /// Reads bits from a byte array.
    /// </summary>
    internal sealed class BitReader
    {
        /// <summary>
        /// The number of bits left in the current byte.
        /// </summary>
        private uint bitsRemaining;

        /// <summary>
        /// The end position.
        /// </summary>
        private readonly uint endPosition;

        /// <summary>
        /// The current byte.
        /// </summary>
        private byte currentByte;

        /// <summary>
        /// The start position in the input array.
        /// </summary>
        private readonly uint startPosition;

        /// <summary>
        /// The index of the current byte in the input array.
        /// </summary>
        private uint position;

        /// <summary>
        /// The input source.
        /// </summary>
        private readonly byte[] data;

        internal BitReader(byte[] data, uint start, uint end)
        {
            this.data = data;
            startPosition = start;
            endPosition = end;
            position = start;
            currentByte = data[(int)position];
            bitsRemaining = (uint)mumfwq.eyypbk(8);
        }

        /// <summary>
        /// Returns whether the bit at the given position is set.
        /// </summary>
        internal bool ReadBitAt(uint bitPosition)
        {
            if (bitPosition < endPosition)
            {
                Seek(bitPosition);
                uint bits;
                return ((PeekByte(out bits) & mumfwq.eyypbk(41)) > mumfwq.eyypbk(0));
            }
            return mumfwq.eyypbk(0) != 0;
        }

        /// <summary>
        /// Reads the next byte from the input source into the current byte.
        /// </summary>
        internal void NextByte()
        {
            position += (uint)mumfwq.eyypbk(1);
            currentByte = data[(int)position];
            bitsRemaining = (uint)mumfwq.eyypbk(8);
        }

        /// <summary>
        /// Gets the remaining bits of the current byte, aligned to the high end.
        /// </summary>
        /// <param name="bits">The number of remaining bits in the current byte.</param>
        /// <returns>
        /// The eight-bit integer.
        /// </returns>
        internal byte PeekByte(out uint bits)
        {
            if ((int)bitsRemaining != mumfwq.eyypbk(8))
            {
                bits = bitsRemaining;
                return (byte)(currentByte << (mumfwq.eyypbk(8) - (int)bitsRemaining & mumfwq.eyypbk(89)));
            }
            bits = (uint)mumfwq.eyypbk(8);
            return currentByte;
        }

        /// <summary>
        /// Moves the reader to the given bit position.
        /// </summary>
        internal void Seek(uint bitPosition)
        {
            position = startPosition + (bitPosition >> mumfwq.eyypbk(7));
            bitsRemaining = (uint)mumfwq.eyypbk(8) - (bitPosition & (uint)mumfwq.eyypbk(35));
            currentByte = data[(int)position];
        }

        /// <summary>
        /// Skips the given number of bits in the current byte.
        /// </summary>
        internal void Skip(uint bits)
        {
            if (bits == bitsRemaining)
            {
                NextByte();
                return;
            }
            bitsRemaining -= bits;
        }
    }

    /// <summary>
    /// Writes bits into a byte array.
    /// </summary>
    internal sealed partial class BitWriter
    {
        /// <summary> 
        /// A table of bit masks.
        /// </summary>
        private static readonly uint[] BitMasks;

        /// <summary>
        /// The number of bits in the buffer.
        /// </summary>
        private uint bitCount;

        /// <summary>
        /// The bits waiting to be written.
        /// </summary>
        private uint bitBuffer;

        /// <summary>
        /// The current buffer position.
        /// </summary> 
        private int position;

        /// <summary>
        /// The output buffer.
        /// </summary>
        private readonly byte[] output;

        internal BitWriter(ref byte[] output)
        {
            this.output = output;
        }

        /// <summary>
        /// Flushes the buffer and returns the number of bytes written.
        /// </summary>
        internal int GetLength()
        {
            Flush();
            return position;
        }

        /// <summary>
        /// Flushes out any remaining bits in the buffer.
        /// </summary>
        internal void Flush()
        {
            if (bitCount > (uint)mumfwq.eyypbk(0))
            {
                uint free = (uint)mumfwq.eyypbk(8) - bitCount;
                WriteBits((uint)mumfwq.eyypbk(0), free);
            }
        }

        /// <summary>
        /// Writes the given number of low bits of a value.
        /// </summary>
        internal void WriteBits(uint value, uint count)
        {
            while (count + bitCount > (uint)mumfwq.eyypbk(8))
            {
                uint free = (uint)mumfwq.eyypbk(8) - bitCount;
                uint rest = count - free;
                WriteBits(value >> ((int)rest & mumfwq.eyypbk(89)), free);
                count = rest;
            }

            bitBuffer = (bitBuffer << ((int)count & mumfwq.eyypbk(89))) + (value & BitMasks[(int)count]);
            bitCount += count;
            if ((int)bitCount != mumfwq.eyypbk(8))
            {
                return;
            }
            output[position] = (byte)bitBuffer;
            bitCount = (uint)mumfwq.eyypbk(0);
            position += mumfwq.eyypbk(1);
        }

        [Obsolete]
        internal void WriteEnd()
        {
            ppwisc(mumfar.ovjymq, (uint)mumfwq.eyypbk(94));
        }
    }

    /// <summary>
    /// Caches the streams created for sources, keyed by the source's name.
    /// </summary>
    internal sealed class StreamCache : mumfbg
    {
        /// <summary>
        /// The streams created so far.
        /// </summary>
        private readonly Dictionary<StreamCache.StreamKey, mumfar> streams = new Dictionary<StreamCache.StreamKey, mumfar>();

        public StreamCache(mumevp dictionary)
            : base(dictionary)
        {
        }

        /// <summary>
        /// Gets the stream for the given source, creating it on first use.
        /// </summary>
        public mumfar GetStream(mumfgr source)
        {
            StreamCache.StreamKey key = source.qxhapv;
            if (key == null)
            {
                key = new StreamCache.StreamKey(source);
                source.qxhapv = key;
            }

            mumfar stream;
            if (!streams.TryGetValue(key, out stream))
            {
                stream = new mumfar(acfmmv, source);
                streams[key] = stream;
            }
            return stream;
        }

        /// <summary>
        /// A case-insensitive key made from a source's name.
        /// </summary>
        public class StreamKey
        {
            private string name;

            public StreamKey(mumfgr source)
            {
                if (source.qxhapu == null)
                {
                    source.qxhapu = string.Format(mumfwt.eyypbu("", 61635), (object)Guid.NewGuid());
                }
                name = source.qxhapu.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                StreamCache.StreamKey other = obj as StreamCache.StreamKey;
                if (other == null)
                {
                    return mumfwq.eyypbk(0) != 0;
                }
                return name == other.name;
            }

            public override int GetHashCode()
            {
                return name.GetHashCode();
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }
        }
    }

    /// <summary>
    /// Tracks objects and references of a document during processing.
    /// </summary>
    internal sealed class ObjectMap
    {
        private readonly mumevp.xwuvun source;

        /// <summary>
        /// The root dictionary.
        /// </summary>
        private readonly mumevp root;

        /// <summary>
        /// The references, by number.
        /// </summary>
        private readonly mumfao[] references;

        /// <summary>
        /// The objects, by reference.
        /// </summary>
        private readonly Dictionary<string, mumfbd> objects = new Dictionary<string, mumfbd>();

        public ObjectMap(mumevp root, mumevp document)
        {
            if (root == null)
            {
                throw new ArgumentNullException(mumfwt.eyypbu("", 60421));
            }
            if (document == null)
            {
                throw new ArgumentNullException(mumfwt.eyypbu("", 59867));
            }

            this.root = root;
            references = new mumfao[document.crttmg];
            source = document.crttlq;
        }

        /// <summary>
        /// Gets the object stored for a reference.
        /// </summary>
        public mumfbd this[mumewh externalID]
        {
            get { return objects[externalID.ToString()]; }
        }

        public void SetObject(mumewh reference, mumfbd value)
        {
            objects[reference.ToString()] = value;
        }

        public bool ContainsObject(mumewh reference)
        {
            return objects.ContainsKey(reference.ToString());
        }

        public mumfao GetReference(int number)
        {
            return references[number - mumfwq.eyypbk(1)];
        }

        public void SetReference(int number, mumfao reference)
        {
            references[number - mumfwq.eyypbk(1)] = reference;
        }

        public mumevp OptionalEntry
        {
            get
            {
                if (!source.ngyguw)
                {
                    return null;
                }
                return source.ngygux;
            }
        }

        /// <summary>
        /// Gets the root dictionary.
        /// </summary>
        public mumevp Root
        {
            get { return root; }
        }
    }
}
