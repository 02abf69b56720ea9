using System;
using System.IO;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// LZW decoder
    /// </summary>
    internal sealed class LzwDecoder
    {
        private readonly int[] bitMasks;
        private int bytePointer;
        private byte[] data;
        private int dstIndex;
        private int rows;
        private int nextBits;
        private int nextData;
        private readonly int predictor;
        private readonly int samplesPerPixel;
        private byte[][] stringTable;
        private int tableIndex;
        private int bitsToGet;
        private byte[] uncompressedData;
        private readonly int width;

        /// <summary>
        /// Adds an entry to the string table
        /// </summary>
        /// <param name="entry">Contents of the new entry</param>
        public void AddEntry(byte[] entry)
        {
            if (tableIndex >= stringTable.Length)
                return;
            int index = tableIndex;
            tableIndex = index + curcik.emplcv(1);
            stringTable[index] = entry;
            if (tableIndex == curcik.emplcv(2350))
                bitsToGet = curcik.emplcv(15);
            else if (tableIndex == curcik.emplcv(236))
                bitsToGet = curcik.emplcv(59);
            else if (tableIndex == curcik.emplcv(241))
                bitsToGet = curcik.emplcv(58);
        }

        /// <summary>
        /// Adds an entry made of an existing entry followed by one byte
        /// </summary>
        /// <param name="prefix">Existing entry</param>
        /// <param name="lastByte">Byte appended to the entry</param>
        public void AddEntry(byte[] prefix, byte lastByte)
        {
            if (tableIndex >= stringTable.Length)
                return;
            byte[] newTree = new byte[prefix.Length + curcik.emplcv(1)];
            System.Array.Copy(prefix, curcik.emplcv(0), newTree, curcik.emplcv(0), prefix.Length);
            newTree[prefix.Length] = lastByte;
            int index = tableIndex;
            tableIndex = index + curcik.emplcv(1);
            stringTable[index] = newTree;
            if (tableIndex == curcik.emplcv(2350))
                bitsToGet = curcik.emplcv(15);
            else if (tableIndex == curcik.emplcv(236))
                bitsToGet = curcik.emplcv(59);
            else if (tableIndex == curcik.emplcv(241))
                bitsToGet = curcik.emplcv(58);
        }

        /// <summary>
        /// Creates a copy of an entry with one byte appended
        /// </summary>
        /// <param name="oldBranch">Entry to copy</param>
        /// <param name="childPath">Byte to append</param>
        /// <returns>Expanded entry</returns>
        public byte[] ExtendEntry(byte[] oldBranch, byte childPath)
        {
            byte[] newBranch = new byte[oldBranch.Length + curcik.emplcv(1)];
            System.Array.Copy(oldBranch, curcik.emplcv(0), newBranch, curcik.emplcv(0), oldBranch.Length);
            newBranch[oldBranch.Length] = childPath;
            return newBranch;
        }

        /// <summary>
        /// Decodes compressed data
        /// </summary>
        /// <param name="source">Data to read from</param>
        /// <param name="output">Buffer to fill in</param>
        /// <param name="rowCount">Number of rows</param>
        /// <returns>The filled buffer</returns>
        public byte[] Decode(byte[] source, byte[] output, int rowCount)
        {
            if (source[curcik.emplcv(0)] == 0 && source[curcik.emplcv(1)] == curcik.emplcv(1))
                throw new InvalidOperationException(curcin.empldf("", 60640));
            InitializeTable();
            data = source;
            nextData = curcik.emplcv(0);
            bytePointer = curcik.emplcv(0);
            nextBits = curcik.emplcv(0);
            dstIndex = curcik.emplcv(0);
            rows = rowCount;
            uncompressedData = output;
            int oldCode = curcik.emplcv(0);
            int code;
            byte[] entry;
            while ((code = GetNextCode()) != curcik.emplcv(18) && dstIndex < output.Length)
            {
                if (code == curcik.emplcv(17))
                {
                    InitializeTable();
                    code = GetNextCode();
                    if (code == curcik.emplcv(18) || stringTable[code] == null)
                        break;
                    WriteString(stringTable[code]);
                    oldCode = code;
                }
                else if (code < tableIndex)
                {
                    entry = stringTable[code];
                    if (entry == null || stringTable[oldCode] == null)
                        break;
                    WriteString(entry);
                    AddEntry(stringTable[oldCode], entry[curcik.emplcv(0)]);
                    oldCode = code;
                }
                else
                {
                    entry = stringTable[oldCode];
                    if (entry == null)
                        break;
                    entry = ExtendEntry(entry, entry[curcik.emplcv(0)]);
                    WriteString(entry);
                    AddEntry(entry);
                    oldCode = code;
                }
            }
            if (predictor == curcik.emplcv(3))
            {
                for (int y = curcik.emplcv(0); y < rowCount; y += curcik.emplcv(1))
                {
                    int pos = samplesPerPixel * (y * width + curcik.emplcv(1));
                    for (int i = samplesPerPixel; i < width * samplesPerPixel; i += curcik.emplcv(1))
                    {
                        output[pos] += output[pos - samplesPerPixel];
                        pos += curcik.emplcv(1);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Reads the next code
        /// </summary>
        /// <returns>Next code, or the end code when the data runs out</returns>
        public int GetNextCode()
        {
            int code;
            try
            {
                int index = bytePointer;
                bytePointer = index + curcik.emplcv(1);
                nextData = (nextData << curcik.emplcv(5)) | (data[index] & curcik.emplcv(26));
                nextBits += curcik.emplcv(5);
                if (nextBits < bitsToGet)
                {
                    index = bytePointer;
                    bytePointer = index + curcik.emplcv(1);
                    nextData = (nextData << curcik.emplcv(5)) | (data[index] & curcik.emplcv(26));
                    nextBits += curcik.emplcv(5);
                }
                code = (nextData >> ((nextBits - bitsToGet) & curcik.emplcv(94))) & bitMasks[bitsToGet - curcik.emplcv(32)];
                nextBits -= bitsToGet;
            }
            catch (IndexOutOfRangeException)
            {
                code = curcik.emplcv(18);
            }
            return code;
        }

        /// <summary>
        /// Reset the string table
        /// </summary>
        public void InitializeTable()
        {
            stringTable = new byte[curcik.emplcv(217)][];
            for (int i = curcik.emplcv(0); i < curcik.emplcv(17); i += curcik.emplcv(1))
            {
                stringTable[i] = new byte[curcik.emplcv(1)];
                stringTable[i][curcik.emplcv(0)] = (byte)i;
            }
            tableIndex = curcik.emplcv(19);
            bitsToGet = curcik.emplcv(32);
        }

        /// <summary>
        /// Internally called to add raw bytes.
        /// </summary>
        public void WriteString(byte[] bytes)
        {
            int copy = uncompressedData.Length - dstIndex;
            int send = bytes.Length;
            int length = (send < copy) ? send : copy;
            System.Array.Copy(bytes, curcik.emplcv(0), uncompressedData, dstIndex, length);
            dstIndex += length;
        }
    }

    /// <summary>
    /// Wrapper around a Stream
    /// </summary>
    internal sealed class CountingStreamReader
    {
        private readonly System.IO.Stream stream;
        private int position;

        /// <summary>
        /// Create a new reader based on a Stream
        /// </summary>
        /// <param name="source">Stream to wrap</param>
        public CountingStreamReader(System.IO.Stream source)
        {
            stream = source;
        }

        /// <summary>
        /// Read a byte
        /// </summary>
        /// <returns>Returns the next byte and advances the position</returns>
        public int ReadByte()
        {
            Position += curcik.emplcv(1);
            return stream.ReadByte() & curcik.emplcv(26);
        }

        /// <summary>
        /// Read multiple bytes
        /// </summary>
        /// <returns>Returns a color from the first three of the next four bytes</returns>
        public curaew ReadColor()
        {
            int b = ReadByte(), g = ReadByte(), r = ReadByte();
            ReadByte();
            return new curaew(b, g, r);
        }

        /// <summary>
        /// Read a signed value
        /// </summary>
        /// <returns>Returns the next value with its sign applied</returns>
        public int ReadInt16()
        {
            int temp = ReadUInt16();
            if (temp > curcik.emplcv(2267))
                temp -= curcik.emplcv(232);
            return temp;
        }

        /// <summary>
        /// Read an unsigned little-endian value
        /// </summary>
        /// <returns>Next value, or 0 at the end of the stream</returns>
        public int ReadUInt16()
        {
            Position += curcik.emplcv(3);
            int low = stream.ReadByte();
            if (low < curcik.emplcv(0))
                return curcik.emplcv(0);
            return (low + (stream.ReadByte() << curcik.emplcv(5))) & curcik.emplcv(233);
        }

        /// <summary>
        /// Discard bytes
        /// </summary>
        /// <param name="count">Amount of bytes to discard</param>
        public void Skip(int count)
        {
            Position += count;
            curags.vhyxax(stream, count);
        }

        /// <summary>
        /// Position of the stream
        /// </summary>
        public int Position { get { return position; } private set { position = value; } }
    }

    internal sealed class ImageEntry : curatz
    {
        public const int ValueFive = 5;

        public const int ValueTwo = 2;

        public const int ValueOne = 1;

        public const int ValueThree = 3;

        public const int ValueZero = 0;

        public const int AltValueThree = 3;

        public const int ValueFour = 4;

        public const int AltValueFive = 5;

        public const int AltValueTwo = 2;

        public const int AltValueZero = 0;

        public const int AltValueOne = 1;
        private int primaryValue;
        private int secondaryValue;
        private curaew color = curaew.wbfrdx;
        public ImageEntry()
        {
            lshamm = curcik.emplcv(3);
        }

        public curaew Color
        {
            get { return color; }
            private set { color = value; }
        }

        public int PrimaryValue
        {
            get { return primaryValue; }
            private set { primaryValue = value; }
        }

        public int SecondaryValue
        {
            get { return secondaryValue; }
            private set { secondaryValue = value; }
        }
    }
}
