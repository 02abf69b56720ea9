/*
 * Decompresses a DEFLATE-format stream. Decompress pulls decoded bytes from Decoder.Read in
 * 4096-byte chunks and writes them to the output stream. Decoder reads bits through BitReader,
 * parses each block header, and then either copies stored bytes or decodes symbols by walking the
 * trees it gets from qfmtyt. Every byte it produces also goes into OutputWindow, so that later
 * back-references can copy earlier output. The current block type, the stored bytes still to read
 * and any match still being copied are kept between calls, so a caller can take output in pieces
 * of any size without a block having to finish.
 */
using System;
using System.IO;

namespace Iron.Pdf.Extensions
{
    internal sealed class Inflater
    {
        /// <summary>
        /// Keeps its decoding position between Read calls, so one instance serves a whole stream
        /// and must be read from start to end in order.
        /// </summary>
        public sealed class Decoder
        {
            private const int StoredBlock = 0;

            private const int DynamicBlock = 2;

            private const int FixedBlock = 1;

            /// <summary>
            /// One bit reader serves headers, symbols and stored bytes, so its bit buffer and the
            /// stream must stay in step.
            /// </summary>
            private Inflater.BitReader reader;

            /// <summary>
            /// Holds the literal/length tree and the distance tree for the current compressed
            /// block, and is set to null for stored blocks.
            /// </summary>
            private qfmtyx tables;

            private bool isFinalBlock;

            /// <summary>
            /// Counts the raw bytes still to copy from the current stored block.
            /// </summary>
            private int storedRemaining;

            /// <summary>
            /// Positions are counted in bits, as tracked by BitReader.Position.
            /// </summary>
            private long blockStartBits;

            private long blockEndBits;

            private bool endOfStream;

            /// <summary>
            /// Holds the part of a match that did not fit in the caller's buffer, so the next
            /// ReadBlock finishes it first using the same copyDistance.
            /// </summary>
            private int copyLength;

            /// <summary>
            /// Becomes true once symbol 256 is decoded, or at once for a stored block, whose end is
            /// instead marked by storedRemaining reaching zero.
            /// </summary>
            private bool blockEnd;

            /// <summary>
            /// A circular history of recent output; a match distance larger than its Size is
            /// rejected in ReadBlock.
            /// </summary>
            private Inflater.OutputWindow window = new Inflater.OutputWindow(32769);

            /// <summary>
            /// A value of -1 means no block is open, so Read must parse a new header before
            /// decoding.
            /// </summary>
            private int blockType = -1;

            private int copyDistance = -1;


            public Decoder(Stream input)
            {
                reader = new Inflater.BitReader(input);
            }


            /// <summary>
            /// Fills the buffer across block boundaries until count bytes are produced or the final
            /// block is used up. A return value smaller than count therefore means the stream has
            /// ended, and later calls return 0.
            /// </summary>
            public int Read(byte[] buffer, int offset, int count)
            {
                if (count == 0 || endOfStream == true) { return 0; }
                int num = 0;
                while (num < count)
                {
                    while (blockType < 0 && !endOfStream)
                    {
                        // ReadBlockHeader returns false only once the final block has been
                        // finished, which ends the stream.
                        endOfStream = !ReadBlockHeader();
                    }
                    if ((endOfStream == true)) { break; }
                    int num2 = ReadBlock(buffer, offset + num, count - num);
                    // A block that yields nothing is finished, so the decoder resets blockType and
                    // reads the next header on the next pass.
                    if (num2 <= 0)
                    {
                        blockType = -1;
                        continue;
                    }
                    num += num2;
                }
                return num;
            }


            private bool ReadBlockHeader()
            {
                // After the block with the final flag set, no header is read.
                if (isFinalBlock == true) return false;
                blockStartBits = reader.Position;
                isFinalBlock = reader.ReadBits(1) > 0;
                blockType = reader.ReadBits(2);
                if (blockType == StoredBlock)
                {
                    // Stored data starts on a byte boundary, so any leftover bits of the current
                    // byte are dropped before the length is read.
                    reader.AlignToByte();
                    // The stored length is read as 16 bits; its one's complement follows and is
                    // skipped without a check.
                    storedRemaining = reader.ReadBits(16);
                    reader.ReadBits(16);
                    tables = null;
                    // For stored blocks, blockEnd only skips the symbol path; ReadBlock tracks
                    // their end through storedRemaining.
                    blockEnd = true;
                }
                else if (blockType == FixedBlock)
                {
                    storedRemaining = 0;
                    tables = qfmtyt.xvxqxj;
                    blockEnd = false;
                }
                else if (blockType == DynamicBlock)
                {
                    qfmtyv[] literalLengths;
                    qfmtyv[] distances;
                    ReadDynamicTrees(reader, out literalLengths, out distances);
                    storedRemaining = 0;
                    tables = qfmtyt.kpkswe(literalLengths, distances);
                    blockEnd = false;
                }
                blockEndBits = reader.Position;
                return true;
            }


            /// <summary>
            /// Returns how many bytes were written to the buffer; 0 means the current block is
            /// done. Compressed blocks decode until count is used up or symbol 256 appears.
            /// </summary>
            private int ReadBlock(byte[] buffer, int offset, int count)
            {
                int num = offset;
                if (blockType == StoredBlock)
                {
                    if (storedRemaining > 0)
                    {
                        int num2 = Math.Min(count, storedRemaining);
                        reader.ReadBytes(buffer, offset, num2);
                        // Stored bytes must also enter the window, because a later compressed
                        // block may refer back to them.
                        window.Write(buffer, offset, num2);
                        storedRemaining -= num2;
                        count -= num2;
                        offset += num2;
                    }
                }
                else if (!blockEnd)
                {
                    // A match left unfinished by the previous call is completed before any new
                    // symbol is decoded.
                    if (copyLength > 0)
                        CopyMatch(buffer, ref offset, ref count);

                    if (count > 0)
                    {
                        do
                        {
                            int symbol = DecodeSymbol(this.reader, tables.xvxqwy);
                            blockEnd = (symbol == 256);
                            if ((blockEnd == true)) { break; }
                            if (symbol < 256)
                            {
                                buffer[offset++] = (byte)symbol;
                                window.WriteByte((byte)symbol);
                                count--;
                            }
                            else if (symbol <= 285)
                            {
                                // Symbols 257 to 285 give a match length and are always followed
                                // by a distance code.
                                int length = ReadLength(reader, symbol);
                                copyDistance = ReadDistance(reader, tables.xvxqxb);
                                // A distance of 0, or one reaching beyond the window's capacity,
                                // cannot be resolved and is treated as corrupt input.
                                if (copyDistance <= 0 || copyDistance > window.Size)
                                    throw new InvalidDataException();
                                copyLength = length;
                                CopyMatch(buffer, ref offset, ref count);
                            }
                        } while (count > 0);
                    }
                }
                blockEndBits = reader.Position;
                return offset - num;
            }


            /// <summary>
            /// Copies min(copyLength, count) bytes from copyDistance bytes back. When the distance
            /// is shorter than the length, the fetched bytes repeat; for example, with distance 1
            /// and length 5, one byte is fetched and written five times, as overlapping matches
            /// need. Each piece also goes into the window, so a copy that is resumed later still
            /// finds the right history.
            /// </summary>
            private void CopyMatch(byte[] buffer, ref int offset, ref int count)
            {
                int num = Math.Min(copyLength, count);
                byte[] array = window.GetBytes(copyDistance, Math.Min(num, copyDistance));
                copyLength -= num;
                count -= num;
                while (num > array.Length)
                {
                    Array.Copy(array, 0, buffer, offset, array.Length);
                    num -= array.Length;
                    offset += array.Length;
                    window.Write(array, 0, array.Length);
                }
                Array.Copy(array, 0, buffer, offset, num);
                offset += num;
                window.Write(array, 0, num);
            }


            /// <summary>
            /// Discards up to count decoded bytes. It returns true when all were skipped (including
            /// count 0) and false if the stream ended first.
            /// </summary>
            public bool Skip(int count)
            {
                byte[] array = new byte[1024];
                int num;
                while ((count > 0) && (num = Read(array, 0, Math.Min(1024, count))) > 0)
                    count -= num;
                return (count <= 0);
            }


            /// <summary>
            /// Decodes and discards everything left, which leaves the decoder at end of stream.
            /// </summary>
            public void SkipToEnd()
            {
                byte[] buffer = new byte[1024];
                do
                {
                } while (Read(buffer, 0, 1024) > 0);
            }


            /// <summary>
            /// Walks from the root, taking xvxqwz on a 1 bit and xvxqxg on a 0 bit, until it
            /// reaches a node whose xvxqwy is true. Falling off the tree (a null node) means the
            /// bit pattern matches no code.
            /// </summary>
            private static int DecodeSymbol(Inflater.BitReader bitReader, qfmtyw node)
            {
                while ((node != null && (node.xvxqwy == false)))
                    node = (bitReader.ReadBits(1) > 0 ? node.xvxqwz : node.xvxqxg);
                if (node == null)
                    throw new InvalidDataException();
                return node.xvxqxb;
            }


            /// <summary>
            /// qfmtyt.kpkswh maps the symbol to a base value and a count of extra bits, and the
            /// extra bits are added to the base.
            /// </summary>
            private static int ReadLength(Inflater.BitReader bitReader, int symbol)
            {
                int num;
                int num2;
                qfmtyt.kpkswh(symbol, out num, out num2);
                if (num2 > 0)
                    return num + bitReader.ReadBits(num2);
                return num;
            }


            private static int ReadDistance(Inflater.BitReader bitReader, qfmtyw tree)
            {
                int num = DecodeSymbol(bitReader, tree);
                // The decoded symbol indexes both qfmtyt.xvxqxn and qfmtyt.xvxqxo, so it must be
                // in range for both.
                if (num < 0 || num >= qfmtyt.xvxqxn.Length || num >= qfmtyt.xvxqxo.Length)
                    throw new InvalidDataException();
                int num2 = qfmtyt.xvxqxn[num];
                int num3 = qfmtyt.xvxqxo[num];
                if (num3 > 0)
                    return num2 + bitReader.ReadBits(num3);

                return num2;
            }


            /// <summary>
            /// The header gives 257-288 literal/length lengths, 1-32 distance lengths and 4-19
            /// code-length code lengths, each 3 bits. These are stored in the order of
            /// qfmtyt.xvxqxk, and entries that are not sent stay 0.
            /// </summary>
            private void ReadDynamicTrees(Inflater.BitReader bitReader, out qfmtyv[] literalLengths, out qfmtyv[] distances)
            {
                int num = bitReader.ReadBits(5) + 257;
                int num2 = bitReader.ReadBits(5) + 1;
                int num3 = bitReader.ReadBits(4) + 4;
                int[] array = qfmtyt.xvxqxk;
                int[] array2 = new int[19];
                for (int i = 0; i < num3; i++)
                    array2[array[i]] = bitReader.ReadBits(3);

                qfmtyw lengthTable = qfmtyt.kpkswf(qfmtyt.kpkswc(array2));
                int num4 = num + num2;
                // Both alphabets' lengths are read as one sequence, so a repeat code may run
                // across the boundary between them; the result is split afterwards.
                int[] array3 = ReadCodeLengths(bitReader, lengthTable, num4);
                literalLengths = new qfmtyv[num];
                for (int i = 0; i < num; i++)
                    literalLengths[i].xvxqxb = array3[i];

                qfmtyt.kpkswd(literalLengths);
                distances = new qfmtyv[num2];
                for (int i = 0; i < num2; i++)
                    distances[i].xvxqxb = array3[i + num];

                qfmtyt.kpkswd(distances);
            }


            /// <summary>
            /// Symbols 0-15 are lengths as they stand. 16 repeats the previous length 3-6 times, 17
            /// writes 3-10 zeros and 18 writes 11-138 zeros. Zeros need no writing, because a new
            /// array already holds 0. For example, symbol 18 with extra bits 127 skips 138 entries.
            /// </summary>
            private static int[] ReadCodeLengths(Inflater.BitReader bitReader, qfmtyw tree, int count)
            {
                int[] array = new int[count];
                int i = 0;
                while ((i < count))
                {
                    int num = DecodeSymbol(bitReader, tree);
                    if (num < 16)
                    {
                        array[i] = num;
                    }
                    else if (num == 16)
                    {
                        int num2 = bitReader.ReadBits(2) + 3;
                        // A repeat needs an earlier length, and no run may pass the end of the
                        // array.
                        if (i == 0 || i + num2 > count)
                            throw new InvalidDataException();
                        for (int j = 0; j < num2; j++)
                        {
                            array[i + j] = array[i - 1];
                        }
                        // This adds one less than the run, because the i++ below covers the last
                        // step.
                        i += num2 - 1;
                    }
                    else if (num == 17)
                    {
                        int num3 = bitReader.ReadBits(3) + 3;
                        if (i + num3 > count)
                            throw new InvalidDataException();
                        i += num3 - 1;
                    }
                    else if (num == 18)
                    {
                        int num4 = bitReader.ReadBits(7) + 11;
                        if (i + num4 > count)
                            throw new InvalidDataException();
                        i += num4 - 1;
                    }
                    i++;
                }
                return array;
            }
        }

        /// <summary>
        /// Reads bits least significant bit first, pulling whole bytes from the stream only as
        /// needed. Position counts every bit consumed, including bits dropped by AlignToByte and
        /// bytes read by ReadBytes.
        /// </summary>
        private sealed class BitReader
        {
            private uint buffer;

            private int bitIndex;

            private int bitCount;

            private Stream stream;

            internal long Position;


            internal BitReader(Stream input)
            {
                stream = input;
            }


            /// <summary>
            /// Example: from empty, ReadBits(3) loads one byte and returns its low 3 bits, leaving
            /// bitIndex at 3. ReadBits(16) then needs 11 more bits, so it loads two bytes (bitCount
            /// 24) and returns bits 3-18. It then shifts the buffer down by 19, leaving 5 bits.
            /// </summary>
            internal int ReadBits(int count)
            {
                Position += count;
                int num = count - (bitCount - bitIndex);
                while ((num > 0))
                {
                    // New bytes go above the bits already buffered. At end of stream, ReadByte
                    // returns -1, and the checked cast to uint throws OverflowException.
                    buffer |= checked((uint)stream.ReadByte()) << bitCount;
                    bitCount += 8;
                    num -= 8;
                }
                int result = (int)(buffer >> bitIndex & (1 << count) - 1);
                bitIndex += count;
                // Once every buffered bit is used, the buffer is cleared, so the next read starts
                // fresh.
                if (bitCount == bitIndex)
                {
                    bitCount = (bitIndex = 0);
                    buffer = 0u;
                    return result;
                }

                // Shifting out consumed bits keeps bitIndex below 8, so for counts up to 16 the
                // buffered bits fit in the 32-bit buffer.
                if (bitIndex >= 8)
                {
                    buffer >>= bitIndex;
                    bitCount -= bitIndex;
                    bitIndex = 0;
                }
                return result;
            }


            /// <summary>
            /// A read stops loading once it has enough bits, so fewer than 8 bits are left unread
            /// here. Dropping them moves to the next byte boundary, after which the stream can be
            /// read directly.
            /// </summary>
            internal void AlignToByte()
            {
                if (bitCount != bitIndex)
                    Position += (long)(bitCount - bitIndex);

                bitCount = (bitIndex = 0);
                buffer = 0u;
            }


            /// <summary>
            /// A short stream read is retried until all bytes asked for are copied; a stream that
            /// ends first is rejected as invalid data.
            /// </summary>
            internal void ReadBytes(byte[] target, int offset, int count)
            {
                while (count > 0)
                {
                    int num = stream.Read(target, offset, count);
                    if (num <= 0)
                        throw new InvalidDataException();
                    Position += (long)(num << 3);
                    offset += num;
                    count -= num;
                }
            }
        }

        /// <summary>
        /// A circular buffer of the most recent Size output bytes; position is the next write slot.
        /// </summary>
        private sealed class OutputWindow
        {
            private byte[] buffer;

            private int position;

            internal int Size;

            internal long TotalWritten;


            internal OutputWindow(int size)
            {
                Size = size;
                buffer = new byte[size];
            }


            internal void WriteByte(byte value)
            {
                buffer[position++] = value;
                if (position >= Size)
                    position = 0;
                TotalWritten += 1L;
            }


            internal void Write(byte[] source, int offset, int count)
            {
                TotalWritten += (long)count;
                // When more than the whole window arrives at once, only its last Size bytes are
                // kept, starting at slot 0.
                if (count >= Size)
                {
                    Array.Copy(source, offset + count - Size, buffer, 0, Size);
                    position = 0;
                    return;
                }
                // A write that passes the end is split in two and wraps to the start.
                if ((position + count) > Size)
                {
                    int num = (Size - position);
                    int num2 = ((position + count) - Size);
                    Array.Copy(source, offset, buffer, position, num);
                    Array.Copy(source, (offset + num), buffer, 0, num2);
                    position = num2;
                    return;
                }
                Array.Copy(source, offset, buffer, position, count);
                position += count;
                if ((position == Size))
                    position = 0;

            }


            /// <summary>
            /// Returns length bytes starting distance bytes before the write position, wrapping
            /// around the end. For example, with Size 32769, position 5, distance 10 and length 8,
            /// it copies slots 32764-32768 and then slots 0-2. Callers keep length no larger than
            /// distance.
            /// </summary>
            internal byte[] GetBytes(int distance, int length)
            {
                byte[] array = new byte[length];
                if (position >= distance)
                {
                    Array.Copy(buffer, (position - distance), array, 0, length);
                }
                else
                {
                    int num = (distance - position);
                    if (num < length)
                    {
                        Array.Copy(buffer, (Size - num), array, 0, num);
                        Array.Copy(buffer, 0, array, num, (length - num));
                    }
                    else
                    {
                        Array.Copy(buffer, (Size - num), array, 0, length);
                    }
                }
                return array;
            }
        }

        /// <summary>
        /// Reads until the decoder returns 0, so the output receives the whole decoded stream in
        /// order.
        /// </summary>
        public static void Decompress(Stream input, Stream output)
        {
            byte[] array = new byte[4096];
            Inflater.Decoder decoder = new Inflater.Decoder(input);

            while (true)
            {
                int num = decoder.Read(array, 0, array.Length);
                if ((num <= 0))
                    return;

                output.Write(array, 0, num);
            }
        }
    }
}
