/*
 * Decompresses a DEFLATE bit stream (the format of RFC 1951) from one stream into another. Inflate
 * pulls 4096-byte chunks from a Decompressor until it reports no more output. The Decompressor
 * reads block headers and block data through a BitReader that serves bits least-significant first.
 * Each output byte is also copied into a SlidingWindow, so that later back-references can copy
 * earlier output. All decoder state lives in fields, so output can be taken in slices of any size
 * and decoding resumes where the last Read stopped.
 */
using System;
using System.Linq;
using System.IO;

namespace Obmeren.Pdf.Extensions
{
    internal sealed class DeflateDecoder
    {
        /// <summary>
        /// Returns once Read yields zero bytes, which happens after the final block is fully
        /// decoded; output is not flushed or closed here.
        /// </summary>
        public static void Inflate(Stream input, Stream output)
        {
            byte[] b = new byte[4096];
            DeflateDecoder.Decompressor inStr = new DeflateDecoder.Decompressor(input);
            while (true)
            {
                int length = inStr.Read(b, 0, b.Length);
                if (length <= 0)
                {
                    break;
                }
                output.Write(b, 0, length);
            }
        }

        /// <summary>
        /// Pull-style decoder: each Read call continues the current block, or reads the next header
        /// when blockType is -1.
        /// </summary>
        public sealed class Decompressor
        {
            private DeflateDecoder.BitReader bitReader;

            /// <summary>
            /// One byte larger than the 32768-byte maximum DEFLATE distance, so a match at full
            /// distance never reads over the byte being written.
            /// </summary>
            private DeflateDecoder.SlidingWindow history = new DeflateDecoder.SlidingWindow(32769);

            private viveoq huffmanTables;

            /// <summary>
            /// -1 means no block is open and the next Read must parse a header; 0, 1 and 2 are the
            /// block types from the header bits.
            /// </summary>
            private int blockType = -1;

            /// <summary>
            /// Distance and remaining length of a back-reference that did not fit in the caller's
            /// buffer; CopyMatch finishes it on the next call.
            /// </summary>
            private int matchDistance = -1;

            private bool isLastBlock;

            /// <summary>
            /// Bytes left to copy from the current stored (type 0) block.
            /// </summary>
            private int storedBytesRemaining;

            private long blockStartBit;

            private long bitPosition;

            private bool isFinished;

            private int matchRemaining;

            /// <summary>
            /// Set when symbol 256 ends a compressed block; the next ReadBlockData then returns 0,
            /// which closes the block in Read.
            /// </summary>
            private bool blockEnded;

            public Decompressor(Stream input)
            {
                this.bitReader = new DeflateDecoder.BitReader(input);
            }

            /// <summary>
            /// Fills up to count bytes, crossing block boundaries as needed, and returns fewer only
            /// when the final block has ended; zero means the stream is exhausted.
            /// </summary>
            public int Read(byte[] buffer, int offset, int count)
            {
                if (count == 0 || this.isFinished)
                {
                    return 0;
                }
                int result = 0;
                while (result < count)
                {
                    // ReadBlockHeader returns false only once the block marked last has been
                    // consumed, which latches isFinished.
                    while (this.blockType < 0 && !this.isFinished)
                    {
                        this.isFinished = !this.ReadBlockHeader();
                    }
                    if (this.isFinished)
                    {
                        break;
                    }
                    int num = this.ReadBlockData(buffer, offset + result, count - result);
                    // Zero output means the block is drained, so blockType is cleared to force a
                    // header read on the next pass.
                    if (num <= 0)
                    {
                        this.blockType = -1;
                    }
                    else
                    {
                        result += num;
                    }
                }
                return result;
            }

            /// <summary>
            /// Reads the final-block bit and the 2-bit type, then prepares either a stored byte
            /// count or the Huffman tables for the block.
            /// </summary>
            private bool ReadBlockHeader()
            {
                if (this.isLastBlock)
                {
                    return false;
                }
                this.blockStartBit = this.bitReader.Position;
                this.isLastBlock = this.bitReader.ReadBits(1) > 0;
                this.blockType = this.bitReader.ReadBits(2);
                if (this.blockType == 0)
                {
                    // Stored blocks start on a byte boundary, so the partial byte left after the 3
                    // header bits is dropped before the 16-bit length.
                    this.bitReader.AlignToByte();
                    int length = this.bitReader.ReadBits(16);
                    // One's complement of the length, not needed for decoding.
                    this.bitReader.ReadBits(16);
                    this.storedBytesRemaining = length;
                    this.huffmanTables = null;
                    this.blockEnded = true;
                }
                else if (this.blockType == 1)
                {
                    this.storedBytesRemaining = 0;
                    // Type 1 uses the ready-made table set in viveom.woclft rather than reading
                    // code lengths from the stream.
                    this.huffmanTables = viveom.woclft;
                    this.blockEnded = false;
                }
                else if (this.blockType == 2)
                {
                    viveoo[] litLenTable;
                    viveoo[] distTable;
                    // Type 2 carries its own code lengths, read here before the block data.
                    this.ReadDynamicTables(this.bitReader, out litLenTable, out distTable);
                    this.storedBytesRemaining = 0;
                    this.huffmanTables = viveom.abscea(litLenTable, distTable);
                    this.blockEnded = false;
                }
                this.bitPosition = this.bitReader.Position;
                return true;
            }

            /// <summary>
            /// Returns the number of bytes written at offset; a stored block copies raw bytes, and
            /// a compressed block decodes symbols until the buffer is full or symbol 256 arrives.
            /// </summary>
            private int ReadBlockData(byte[] buffer, int offset, int count)
            {
                int num = default(int);
                int num2 = offset;
                int a;
                if (this.blockType == 0)
                {
                    if (this.storedBytesRemaining > 0)
                    {
                        a = Math.Min(count, this.storedBytesRemaining);
                        this.bitReader.ReadBytes(buffer, offset, a);
                        this.history.Write(buffer, offset, a);
                        this.storedBytesRemaining -= a;
                        count -= a;
                        offset += a;
                    }
                }
                else if (!this.blockEnded)
                {
                    // Finishes a back-reference left pending by the previous call before any new
                    // symbol is decoded.
                    if (this.matchRemaining > 0)
                    {
                        this.CopyMatch(buffer, ref offset, ref count);
                    }
                    while (count > 0)
                    {
                        int b = DecodeSymbol(this.bitReader, this.huffmanTables.woclfi);
                        // Symbol 256 ends the block; symbols 0 to 255 are literal bytes, and 257
                        // to 285 start a length/distance pair.
                        this.blockEnded = (b == 256);
                        if (this.blockEnded)
                        {
                            break;
                        }
                        if (b < 256)
                        {
                            buffer[offset++] = (byte)b;
                            this.history.WriteByte((byte)b);
                            count--;
                        }
                        else if (b <= 285)
                        {
                            int c = DecodeLength(this.bitReader, b);
                            num = DecodeDistance(this.bitReader, this.huffmanTables.woclfl);
                            // A distance must point back into data actually produced so far and
                            // held in the window; for example, after 10 output bytes a distance of
                            // 12 is rejected.
                            if (num <= 0 || num > this.history.Size || num > this.history.TotalBytes)
                            {
                                throw new InvalidDataException("Invalid deflate distance.");
                            }
                            this.matchDistance = num;
                            this.matchRemaining = c;
                            this.CopyMatch(buffer, ref offset, ref count);
                        }
                    }
                }
                this.bitPosition = this.bitReader.Position;
                return offset - num2;
            }

            /// <summary>
            /// Copies as much of the pending match as fits in count, appending it to the history as
            /// well as to the buffer.
            /// </summary>
            private void CopyMatch(byte[] buffer, ref int offset, ref int count)
            {
                byte[] b = null;
                int a = Math.Min(this.matchRemaining, count);
                // At most distance bytes are fetched, because a longer match overlaps its own
                // output: with distance 2 and length 5, bytes "ab" are fetched and written as
                // "ababa".
                b = this.history.Read(this.matchDistance, Math.Min(a, this.matchDistance));
                count -= a;
                this.matchRemaining -= a;
                // Each full copy of the fetched bytes is also pushed into the history so the
                // window stays in step with the output.
                while (a > b.Length)
                {
                    Array.Copy(b, 0, buffer, offset, b.Length);
                    offset += b.Length;
                    a -= b.Length;
                    this.history.Write(b, 0, b.Length);
                }
                Array.Copy(b, 0, buffer, offset, a);
                offset += a;
                this.history.Write(b, 0, a);
            }

            /// <summary>
            /// Decodes and discards up to count bytes; true means all of them were available.
            /// </summary>
            public bool Skip(int count)
            {
                byte[] b = new byte[1024];
                int num;
                while (count > 0 && (num = this.Read(b, 0, Math.Min(1024, count))) > 0)
                {
                    count -= num;
                }
                return count <= 0;
            }

            public void SkipToEnd()
            {
                byte[] b = new byte[1024];
                while (this.Read(b, 0, 1024) > 0)
                {
                }
            }

            /// <summary>
            /// Walks the tree from the given node, taking woclfj on a 1 bit and woclfq on a 0 bit,
            /// until a node whose woclfi is set; its woclfl is the symbol.
            /// </summary>
            private static int DecodeSymbol(DeflateDecoder.BitReader reader, viveop node)
            {
                while (node != null && !node.woclfi)
                {
                    if (reader.ReadBits(1) > 0)
                    {
                        node = node.woclfj;
                    }
                    else
                    {
                        node = node.woclfq;
                    }
                }
                if (node == null)
                {
                    throw new InvalidDataException("Invalid Huffman code.");
                }
                return node.woclfl;
            }

            /// <summary>
            /// viveom.absced gives the base length and extra-bit count for a length symbol; the
            /// extra bits are added to the base.
            /// </summary>
            private static int DecodeLength(DeflateDecoder.BitReader reader, int symbol)
            {
                viveom.absced(symbol, out int b, out int c);
                if (c > 0)
                {
                    return b + reader.ReadBits(c);
                }
                return b;
            }

            /// <summary>
            /// The distance symbol indexes the base table woclfx and the extra-bit table woclfy; a
            /// symbol outside either table is rejected before indexing.
            /// </summary>
            private static int DecodeDistance(DeflateDecoder.BitReader reader, viveop tree)
            {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 0 || symbol >= viveom.woclfx.Length || symbol >= viveom.woclfy.Length)
                {
                    throw new InvalidDataException("Invalid deflate distance code.");
                }
                int baseDistance = viveom.woclfx[symbol];
                int extraBits = viveom.woclfy[symbol];
                if (extraBits <= 0)
                {
                    return baseDistance;
                }
                return baseDistance + reader.ReadBits(extraBits);
            }

            /// <summary>
            /// Reads the dynamic header counts, the code-length code, and then the literal/length
            /// and distance code lengths as one run, split into two tables afterwards.
            /// </summary>
            private void ReadDynamicTables(DeflateDecoder.BitReader reader, out viveoo[] litLenTable, out viveoo[] distTable)
            {
                int litLenCount = reader.ReadBits(5) + 257;
                int distCount = reader.ReadBits(5) + 1;
                // The header stores each count minus its minimum: 257 literal/length codes, 1
                // distance code and 4 code-length codes.
                int codeLengthCount = reader.ReadBits(4) + 4;
                int[] order = viveom.woclfu;
                int[] codeLengths = new int[19];
                for (int i = 0; i < codeLengthCount; i++)
                {
                    // Code-length code lengths arrive in the permuted order from viveom.woclfu, 3
                    // bits each; entries not sent stay 0.
                    codeLengths[order[i]] = reader.ReadBits(3);
                }
                viveop codeLengthTree = viveom.absceb(viveom.abscdy(codeLengths));
                // Both length sets are decoded as one sequence, so a repeat code may run from the
                // last literal/length entry into the distance entries.
                int[] lengths = ReadCodeLengths(reader, codeLengthTree, litLenCount + distCount);
                litLenTable = new viveoo[litLenCount];
                for (int i = 0; i < litLenCount; i++)
                {
                    litLenTable[i].woclfl = lengths[i];
                }
                viveom.abscdz(litLenTable);
                distTable = new viveoo[distCount];
                for (int j = 0; j < distCount; j++)
                {
                    distTable[j].woclfl = lengths[j + litLenCount];
                }
                viveom.abscdz(distTable);
            }

            /// <summary>
            /// Symbols 0 to 15 are literal lengths; 16, 17 and 18 are run codes. A run may not pass
            /// count.
            /// </summary>
            private static int[] ReadCodeLengths(DeflateDecoder.BitReader reader, viveop tree, int count)
            {
                int[] a = new int[count];
                int i = 0;
                while (i < count)
                {
                    int b = DecodeSymbol(reader, tree);
                    if (b < 16)
                    {
                        a[i] = b;
                    }
                    else if (b == 16)
                    {
                        // Symbol 16 repeats the previous length, so it is invalid as the first
                        // entry.
                        if (i == 0)
                        {
                            throw new InvalidDataException("Invalid code length repeat.");
                        }
                        int c = reader.ReadBits(2) + 3;
                        if (i + c > count)
                        {
                            throw new InvalidDataException("Invalid code length repeat.");
                        }
                        for (int j = 0; j < c; j++)
                        {
                            a[i + j] = a[i - 1];
                        }
                        // The subtraction offsets the shared i++ at the loop's end; with c = 4 at
                        // i = 5, entries 5 to 8 are set and i becomes 9.
                        i += c - 1;
                    }
                    else if (b == 17)
                    {
                        // Zero runs only advance i, since the new array is already filled with
                        // zeros; symbol 17 covers 3 to 10 entries.
                        int d = reader.ReadBits(3) + 3;
                        if (i + d > count)
                        {
                            throw new InvalidDataException("Invalid code length repeat.");
                        }
                        i += d - 1;
                    }
                    else if (b == 18)
                    {
                        // Symbol 18 covers 11 to 138 zeros; 7 extra bits with value 20 skip 31
                        // entries.
                        int e = reader.ReadBits(7) + 11;
                        if (i + e > count)
                        {
                            throw new InvalidDataException("Invalid code length repeat.");
                        }
                        i += e - 1;
                    }
                    i++;
                }
                return a;
            }
        }

        private sealed class BitReader
        {
            private uint bitBuffer;

            private int bitOffset;

            private int bitCount;

            /// <summary>
            /// Count of bits consumed, counting bits dropped by AlignToByte and whole bytes read by
            /// ReadBytes.
            /// </summary>
            internal long Position;

            private Stream stream;

            internal BitReader(Stream input)
            {
                this.stream = input;
            }

            /// <summary>
            /// Loads whole bytes above the buffered bits only when too few are held. Example:
            /// bitCount 8, bitOffset 5, count 5 loads one byte (bitCount 16), returns bits 5 to 9,
            /// then shifts the buffer by 10 leaving bitCount 6.
            /// </summary>
            internal int ReadBits(int count)
            {
                this.Position += count;
                // i is the shortfall in bits; each loaded byte covers 8 of it, so fewer than 8
                // unused bits remain afterwards.
                int i = count - (this.bitCount - this.bitOffset);
                while (i > 0)
                {
                    this.bitBuffer |= checked((uint)this.stream.ReadByte()) << this.bitCount;
                    this.bitCount += 8;
                    i -= 8;
                }
                // Masks count bits from the current offset; bits come out least-significant first,
                // as DEFLATE packs them.
                int result = (int)(this.bitBuffer >> this.bitOffset) & (1 << count) - 1;
                this.bitOffset += count;
                if (this.bitCount == this.bitOffset)
                {
                    this.bitOffset = (this.bitCount = 0);
                    this.bitBuffer = 0u;
                    return result;
                }
                // Shifting out consumed whole bytes keeps bitOffset below 8, which keeps the
                // 32-bit buffer from overflowing on reads of up to 16 bits.
                if (this.bitOffset >= 8)
                {
                    this.bitBuffer >>= this.bitOffset;
                    this.bitCount -= this.bitOffset;
                    this.bitOffset = 0;
                    return result;
                }
                return result;
            }

            /// <summary>
            /// Since fewer than 8 unread bits are ever buffered, dropping them moves the reader to
            /// the next byte boundary in the stream.
            /// </summary>
            internal void AlignToByte()
            {
                if (this.bitCount != this.bitOffset)
                {
                    this.Position += this.bitCount - this.bitOffset;
                }
                this.bitCount = (this.bitOffset = 0);
                this.bitBuffer = 0u;
            }

            /// <summary>
            /// Reads straight from the stream, bypassing the bit buffer, so it is only correct
            /// after AlignToByte has emptied that buffer.
            /// </summary>
            internal void ReadBytes(byte[] buffer, int offset, int count)
            {
                int num = 0;
                while (num < count)
                {
                    int chunk = this.stream.Read(buffer, offset + num, count - num);
                    if (chunk <= 0)
                    {
                        throw new InvalidDataException("Unexpected end of deflate data.");
                    }
                    num += chunk;
                }
                this.Position += num << 3;
            }
        }

        /// <summary>
        /// Circular history of the most recent Size output bytes; position is the next write slot
        /// and TotalBytes counts all bytes ever written.
        /// </summary>
        private sealed class SlidingWindow
        {
            private byte[] buffer;

            internal int Size;

            private int position;

            internal long TotalBytes;

            internal SlidingWindow(int size)
            {
                this.Size = size;
                this.buffer = new byte[size];
            }

            internal void WriteByte(byte value)
            {
                this.buffer[this.position++] = value;
                if (this.position >= this.Size)
                {
                    this.position = 0;
                }
                this.TotalBytes += 1L;
            }

            internal void Write(byte[] source, int offset, int count)
            {
                this.TotalBytes += count;
                // A write as large as the window keeps only its last Size bytes, stored from slot
                // 0.
                if (count >= this.Size)
                {
                    Array.Copy(source, offset + count - this.Size, this.buffer, 0, this.Size);
                    this.position = 0;
                    return;
                }
                // A write that passes the end is split: the first part fills up to Size, the rest
                // wraps to slot 0.
                if (this.position + count > this.Size)
                {
                    int num = this.Size - this.position;
                    int num2 = this.position + count - this.Size;
                    Array.Copy(source, offset, this.buffer, this.position, num);
                    Array.Copy(source, offset + num, this.buffer, 0, num2);
                    this.position = num2;
                    return;
                }
                Array.Copy(source, offset, this.buffer, this.position, count);
                this.position += count;
                if (this.position == this.Size)
                {
                    this.position = 0;
                }
            }

            /// <summary>
            /// Returns length bytes starting distance bytes behind the write position; callers keep
            /// length no larger than distance.
            /// </summary>
            internal byte[] Read(int distance, int length)
            {
                byte[] array = new byte[length];
                if (this.position >= distance)
                {
                    Array.Copy(this.buffer, this.position - distance, array, 0, length);
                }
                else
                {
                    // The start lies before slot 0, so it wraps to the end of the buffer. Example:
                    // Size 32769, position 3, distance 5 and length 4 copy slots 32767 and 32768,
                    // then slots 0 and 1.
                    int num = distance - this.position;
                    if (num < length)
                    {
                        Array.Copy(this.buffer, this.Size - num, array, 0, num);
                        Array.Copy(this.buffer, 0, array, num, length - num);
                    }
                    else
                    {
                        Array.Copy(this.buffer, this.Size - num, array, 0, length);
                    }
                }
                return array;
            }
        }
    }
}
