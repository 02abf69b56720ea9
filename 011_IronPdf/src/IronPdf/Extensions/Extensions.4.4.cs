/*
 * Builds and holds decoding tables and wraps a compression codec behind a Stream. BuildTable fills
 * a HuffmanTable's limits, offsets and symbol order from an array of code lengths, and ReadSymbol
 * reads one symbol using such a table. CompressionProperties holds dictionary size, level, mode
 * and method, either given directly or parsed from a header whose byte length picks the format,
 * and can pack the first format back into header bytes. CompressionStream uses the properties'
 * method to choose between the ywnjhf codec and the ywnjhl decoder; writes go straight to the
 * codec, and disposing sends one final codec call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.IO;
using System.Numerics;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Xml.Linq;
using ykzdvblub.anwpsb.anwpsb;
using ykzdvblub.anwpsd.anwpsd;
using ykzdvblub.anwpse.anwpse;
using ykzdvblub.anwpsf.anwpsf;
using ykzdvblub.anwpsi.anwpsi;
using ykzdvblub.anwpsj.anwpsj;
using ykzdvblub.anwpsk.anwpsk;
using ykzdvblub.anwpsn.anwpsn;
using ykzdvblub.anwpsq.anwpsq;
using ykzdvblub.anwpsr.anwpsr;
using ykzdvblub.anwpss.anwpss;
using ykzdvblub.anwpst.anwpst;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Mutable state for a decoder: two raw bytes, two integer registers with unsigned views, a
    /// counter, a length, a completion flag and a ywnjfw buffer. It does no work itself; callers
    /// read and write these fields between steps.
    /// </summary>
    internal sealed class DecoderState
    {
        public byte FirstByte;

        public byte SecondByte;

        private int primary;

        private int secondary;

        private int counter;

        private bool completed;

        private int length;

        private ywnjfw buffer;

        /// <summary>
        /// Buffer is created here, so it is non-null after construction unless a caller later
        /// assigns null.
        /// </summary>
        internal DecoderState()
        {
            Buffer = new ywnjfw();
        }

        /// <summary>
        /// Reinterprets the signed Primary register as unsigned. In C#'s default unchecked context
        /// the bits stay the same, so -1 reads as 4294967295 and writing 4294967295 stores -1.
        /// </summary>
        internal uint PrimaryUnsigned
        {
            get
            {
                return (uint)Primary;
            }
            set
            {
                Primary = (int)value;
            }
        }

        /// <summary>
        /// Unsigned view of Secondary, using the same bit reinterpretation as PrimaryUnsigned.
        /// </summary>
        internal uint SecondaryUnsigned
        {
            get
            {
                return (uint)Secondary;
            }
            set
            {
                Secondary = (int)value;
            }
        }

        internal int Primary
        {
            get
            {
                return primary;
            }
            set
            {
                primary = value;
            }
        }

        internal int Secondary
        {
            get
            {
                return secondary;
            }
            set
            {
                secondary = value;
            }
        }

        internal int Counter
        {
            get
            {
                return counter;
            }
            set
            {
                counter = value;
            }
        }

        internal bool Completed
        {
            get
            {
                return completed;
            }
            set
            {
                completed = value;
            }
        }

        internal int Length
        {
            get
            {
                return length;
            }
            set
            {
                length = value;
            }
        }

        internal ywnjfw Buffer
        {
            get
            {
                return buffer;
            }
            set
            {
                buffer = value;
            }
        }
    }

    internal static partial class HuffmanExtensions
    {
        /// <summary>
        /// Passes the lookup to qnplur with this reader and table, and casts the int result to
        /// uint.
        /// </summary>
        internal static uint ReadSymbol(this ywnjfo reader, HuffmanTable table)
        {
            return (uint)qnplur(reader, table);
        }

        /// <summary>
        /// Builds a table from code lengths[offset .. offset+count-1]. It counts symbols per masked
        /// length, turns those counts into a running start offset and a capped limit for each
        /// length, then lists the symbols grouped by length. The table's Symbols array must hold
        /// every symbol with a nonzero length.
        /// </summary>
        internal static void BuildTable(byte[] lengths, int offset, HuffmanTable table, int count)
        {
            int[] lengthCounts = new int[ywnjqh.llstbb(37)];
            int[] nextIndex = new int[ywnjqh.llstbb(37)];
            ywnjcy.llmhml(lengthCounts, ywnjqh.llstbb(0));
            ywnjcy.llmhml(table.Symbols, ywnjqh.llstbb(0));
            int index;
            for (index = ywnjqh.llstbb(0); index < count; index += ywnjqh.llstbb(1))
            {
                // Only the masked bits of each length are used as the slot. This tallies how many
                // symbols share each length.
                lengthCounts[lengths[offset + index] & ywnjqh.llstbb(44)] += ywnjqh.llstbb(1);
            }
            // Clearing the count for length zero keeps unused symbols from shifting the offsets of
            // real lengths.
            lengthCounts[ywnjqh.llstbb(0)] = ywnjqh.llstbb(0);
            nextIndex[ywnjqh.llstbb(0)] = ywnjqh.llstbb(0);
            table.Offsets[ywnjqh.llstbb(0)] = ywnjqh.llstbb(0);
            table.Limits[ywnjqh.llstbb(0)] = ywnjqh.llstbb(0);
            // code is a long so the scaled running total can grow past int range before it is
            // capped below.
            long code = ywnjqh.llstbb(0);
            for (index = ywnjqh.llstbb(1); index < ywnjqh.llstbb(37); index += ywnjqh.llstbb(1))
            {
                // Adds the symbols of this length to the running code and scales it by a constant
                // factor. The table's Limits and Offsets arrays are sized with the same
                // ywnjqh.llstbb(37) value as this loop bound.
                code = ywnjqh.llstbb(6) * (code + lengthCounts[index]);
                // Shifts the running code left by (mask - length) & second mask, which lines up
                // limits for different lengths. The cap that follows keeps the value small enough
                // to store as int.
                long limit = code << (ywnjqh.llstbb(44) - index & ywnjqh.llstbb(110));
                if (limit > ywnjqh.llstbb(277))
                {
                    limit = ywnjqh.llstbb(277);
                }
                table.Limits[index] = (int)limit;
                // Prefix sum of the counts: each length starts where the previous length ends.
                // Example: counts 0, 2, 1 for lengths 1 to 3 give offsets 0, 0 and 2, so length-2
                // symbols fill slots 0 and 1 and the length-3 symbol fills slot 2.
                int start = table.Offsets[index - ywnjqh.llstbb(1)] + lengthCounts[index - ywnjqh.llstbb(1)];
                table.Offsets[index] = start;
                nextIndex[index] = start;
            }
            // Symbols are visited in ascending index order. Within one length they therefore
            // appear in the order of their symbol indices.
            for (index = ywnjqh.llstbb(0); index < count; index += ywnjqh.llstbb(1))
            {
                // Symbols with a zero length get no slot.
                if (lengths[offset + index] != 0)
                {
                    int slot = lengths[offset + index] & ywnjqh.llstbb(44);
                    table.Symbols[nextIndex[slot]] = index;
                    nextIndex[slot] += ywnjqh.llstbb(1);
                }
            }
            // Records the total number of input lengths, including zero-length ones, not the
            // number of placed symbols.
            table.SymbolCount = count;
        }
    }

    /// <summary>
    /// Plain holder for twelve integer fields plus a fixed-size int array. The array is created
    /// once and exposed read-only; its elements can still be changed.
    /// </summary>
    internal sealed class BlockState
    {
        private readonly int[] values;

        private int value1;

        private int value2;

        private int value3;

        private int value4;

        private int value5;

        private int value6;

        private int value7;

        private int value8;

        private int value9;

        private int value10;

        private int value11;

        private int value12;

        internal BlockState()
        {
            values = new int[ywnjqh.llstbb(4)];
        }

        internal int[] Values
        {
            get
            {
                return values;
            }
        }

        internal int Value1
        {
            get
            {
                return value1;
            }
            set
            {
                value1 = value;
            }
        }

        internal int Value2
        {
            get
            {
                return value2;
            }
            set
            {
                value2 = value;
            }
        }

        internal int Value3
        {
            get
            {
                return value3;
            }
            set
            {
                value3 = value;
            }
        }

        internal int Value4
        {
            get
            {
                return value4;
            }
            set
            {
                value4 = value;
            }
        }

        internal int Value5
        {
            get
            {
                return value5;
            }
            set
            {
                value5 = value;
            }
        }

        internal int Value6
        {
            get
            {
                return value6;
            }
            set
            {
                value6 = value;
            }
        }

        internal int Value7
        {
            get
            {
                return value7;
            }
            set
            {
                value7 = value;
            }
        }

        internal int Value8
        {
            get
            {
                return value8;
            }
            set
            {
                value8 = value;
            }
        }

        internal int Value9
        {
            get
            {
                return value9;
            }
            set
            {
                value9 = value;
            }
        }

        internal int Value10
        {
            get
            {
                return value10;
            }
            set
            {
                value10 = value;
            }
        }

        internal int Value11
        {
            get
            {
                return value11;
            }
            set
            {
                value11 = value;
            }
        }

        internal int Value12
        {
            get
            {
                return value12;
            }
            set
            {
                value12 = value;
            }
        }
    }

    /// <summary>
    /// Like every subclass below, this differs from the base only in the capacity of its Symbols
    /// array. That capacity limits how many nonzero-length symbols BuildTable can place.
    /// </summary>
    internal sealed class HuffmanTableA : HuffmanTable
    {
        internal HuffmanTableA() : base(new int[ywnjqh.llstbb(49)])
        {
        }
    }

    /// <summary>
    /// Decoding table filled by BuildTable. Limits and Offsets are indexed by code length; Symbols
    /// lists the symbol indices grouped by length.
    /// </summary>
    internal class HuffmanTable
    {
        private readonly int[] limits;

        private readonly int[] symbols;

        private readonly int[] offsets;

        private int symbolCount;

        internal HuffmanTable() : this(new int[ywnjqh.llstbb(6)])
        {
        }

        /// <summary>
        /// Lets subclasses supply a Symbols array of their own size. Limits and Offsets always use
        /// the same fixed length as BuildTable's length loop.
        /// </summary>
        protected HuffmanTable(int[] symbols)
        {
            limits = new int[ywnjqh.llstbb(37)];
            this.symbols = symbols;
            offsets = new int[ywnjqh.llstbb(37)];
        }

        internal int[] Limits
        {
            get
            {
                return limits;
            }
        }

        internal int[] Symbols
        {
            get
            {
                return symbols;
            }
        }

        internal int[] Offsets
        {
            get
            {
                return offsets;
            }
        }

        internal int SymbolCount
        {
            get
            {
                return symbolCount;
            }
            set
            {
                symbolCount = value;
            }
        }
    }

    internal sealed class HuffmanTableB : HuffmanTable
    {
        internal HuffmanTableB() : base(new int[ywnjqh.llstbb(65)])
        {
        }
    }

    internal sealed class HuffmanTableC : HuffmanTable
    {
        internal HuffmanTableC() : base(new int[ywnjqh.llstbb(4385)])
        {
        }
    }

    internal sealed class HuffmanTableD : HuffmanTable
    {
        internal HuffmanTableD() : base(new int[ywnjqh.llstbb(76)])
        {
        }
    }

    internal sealed class HuffmanTableE : HuffmanTable
    {
        internal HuffmanTableE() : base(new int[ywnjqh.llstbb(20)])
        {
        }
    }

    internal sealed class HuffmanTableF : HuffmanTable
    {
        internal HuffmanTableF() : base(new int[ywnjqh.llstbb(86)])
        {
        }
    }

    /// <summary>
    /// Settings for one compression method: dictionary size, level, mode and method. When the
    /// method matches the value assigned in the field initializer, setting DictionarySize also
    /// configures a ywnjhc window.
    /// </summary>
    internal sealed class CompressionProperties
    {
        private int dictionarySize;

        internal ywnjhc window;

        private readonly int level;

        /// <summary>
        /// Every constructor except the header one keeps this initial method. For those,
        /// DictionarySize always creates and configures the window.
        /// </summary>
        private readonly ywnjhb method = (ywnjhb)ywnjqh.llstbb(6);

        private readonly ywnjhg mode;

        /// <summary>
        /// Default settings use a constant dictionary size and level, and mode 0.
        /// </summary>
        public CompressionProperties() : this(ywnjqh.llstbb(209), ywnjqh.llstbb(5))
        {
        }

        public CompressionProperties(int dictionarySize, int level) : this(dictionarySize, level, (ywnjhg)ywnjqh.llstbb(0))
        {
        }

        internal CompressionProperties(int dictionarySize, int level, ywnjhg mode)
        {
            DictionarySize = dictionarySize;
            this.level = level;
            this.mode = mode;
        }

        public int Level
        {
            get
            {
                return level;
            }
        }

        public ywnjhb Method
        {
            get
            {
                return method;
            }
        }

        internal ywnjhg Mode
        {
            get
            {
                return mode;
            }
        }

        /// <summary>
        /// The header's length chooses the format. One length reads a packed ushort with dictionary
        /// size, level and mode. Another length switches the method and reads the level from byte 0
        /// and the dictionary size from byte 1 onward. Any other length leaves every field at its
        /// default, including a zero dictionary size.
        /// </summary>
        public CompressionProperties(byte[] header)
        {
            method = (ywnjhb)ywnjqh.llstbb(6);
            if (header.Length == ywnjqh.llstbb(6))
            {
                ushort value = ywnjer.pjnlhs.lfxjaq(header, ywnjqh.llstbb(0));
                // Operator precedence gives (((value >> a) & mask) + 1) << b. The stored field is
                // therefore one less than the size exponent before the shift.
                DictionarySize = (value >> ywnjqh.llstbb(2) & ywnjqh.llstbb(28)) + ywnjqh.llstbb(1) << ywnjqh.llstbb(49);
                level = (value & ywnjqh.llstbb(44)) + ywnjqh.llstbb(1);
                mode = (ywnjhg)(value >> ywnjqh.llstbb(73));
            }
            else if (header.Length == ywnjqh.llstbb(29))
            {
                // The method must change before DictionarySize is set on the next line. Otherwise
                // the setter would still see the initial method and build a window for this
                // format.
                method = (ywnjhb)ywnjqh.llstbb(1);
                DictionarySize = ywnjer.pjnlhs.lfxjan(header, ywnjqh.llstbb(1));
                level = header[ywnjqh.llstbb(0)];
            }
        }

        public int DictionarySize
        {
            get
            {
                return dictionarySize;
            }
            // For any other method, this only stores the value. For the initial method, it creates
            // the window on first use and then passes it every new size.
            set
            {
                dictionarySize = value;
                if (Method != (ywnjhb)ywnjqh.llstbb(6))
                {
                    return;
                }
                if (window == null)
                {
                    window = new ywnjhc();
                }
                window.oxsbci(dictionarySize);
            }
        }

        /// <summary>
        /// Packs level - 1, the dictionary size field and the mode into one ushort, using the same
        /// shift constants that the header constructor reads with. The packed value is only
        /// meaningful for the initial method's format.
        /// </summary>
        public byte[] HeaderBytes
        {
            get
            {
                return ywnjer.pjnlhs.bwlsvn((ushort)(Level - ywnjqh.llstbb(1) + ((DictionarySize >> ywnjqh.llstbb(49)) - ywnjqh.llstbb(1) << ywnjqh.llstbb(2)) + ((ushort)Mode << ywnjqh.llstbb(73))));
            }
        }
    }

    /// <summary>
    /// Write-only when compressing, read-only when decompressing, and never seekable. The method
    /// decides which engine is used: the ywnjhf codec (the only one that can compress), a ywnjhl
    /// decoder reading the stream directly, or a ywnjhl decoder fed through a ywnjiy input wrapper.
    /// </summary>
    internal sealed class CompressionStream : Stream
    {
        private readonly CompressionProperties properties;

        private readonly Stream baseStream;

        private readonly bool isCompressing;

        private readonly ywnjhf codec;

        private readonly ywnjhl decoder;

        private readonly ywnjiy input;

        private long position;

        private bool disposed;

        public CompressionStream(CompressionProperties properties, Stream stream, bool compress)
        {
            this.properties = properties;
            baseStream = stream;
            isCompressing = compress;
            if (properties.Method == (ywnjhb)ywnjqh.llstbb(6))
            {
                codec = new ywnjhf();
                if (compress)
                {
                    codec.vwtpmi(properties);
                }
                else
                {
                    codec.vwtpml(stream, properties);
                }
            }
            if (properties.Method == (ywnjhb)ywnjqh.llstbb(0))
            {
                decoder = new ywnjhl();
                if (compress)
                {
                    // Only the ywnjhf codec supports compression, so asking for it with this
                    // method fails at construction.
                    throw new NotImplementedException();
                }
                decoder.dwkhaz(stream, properties.Level, properties.DictionarySize);
            }
            if (properties.Method == (ywnjhb)ywnjqh.llstbb(1))
            {
                decoder = new ywnjhl();
                if (compress)
                {
                    throw new NotImplementedException();
                }
                // This decoder is given no stream. Read passes bytes to it through the ywnjiy
                // wrapper set up next.
                decoder.dwkhaz(null, properties.Level, properties.DictionarySize);
                input = new ywnjiy();
                input.rpywoe(stream);
            }
        }

        public override bool CanRead
        {
            get
            {
                // CanRead is the result of comparing isCompressing with a flag derived from a
                // ywnjqh.llstbb constant.
                return isCompressing == (ywnjqh.llstbb(0) != 0);
            }
        }

        public override bool CanSeek
        {
            get
            {
                return ywnjqh.llstbb(0) != 0;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return isCompressing;
            }
        }

        /// <summary>
        /// Write passes data to the codec at once, and the final output is produced on Dispose, so
        /// there is nothing to flush here.
        /// </summary>
        public override void Flush()
        {
        }

        protected override void Dispose(bool isDisposing)
        {
            // The disposed flag ensures the closing codec call runs at most once, even if Dispose
            // is called again.
            if (disposed)
            {
                return;
            }
            disposed = true;
            // The codec is non-null here, because the constructor throws for every other method
            // when compressing. The empty MemoryStream and the flag form the last call that ends
            // the compressed output.
            if (isDisposing && isCompressing)
            {
                codec.vwtpmj(baseStream, new MemoryStream(), ywnjqh.llstbb(1) != 0);
            }
            base.Dispose(isDisposing);
        }

        public override long Length
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public override long Position
        {
            get
            {
                return position;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Returns 0 at once when compressing. Otherwise only the branch for the active method
        /// runs, so read starts at 0 in whichever branch applies.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (isCompressing)
            {
                return ywnjqh.llstbb(0);
            }
            int read = ywnjqh.llstbb(0);
            if (properties.Method == (ywnjhb)ywnjqh.llstbb(6))
            {
                read = codec.vwtpmm(baseStream, buffer, offset, count);
            }
            int value;
            if (properties.Method == (ywnjhb)ywnjqh.llstbb(0))
            {
                // Copies one byte at a time until count bytes are filled or the decoder returns a
                // negative value, which marks the end of data. The result can therefore be less
                // than count.
                while (read < count && (value = decoder.dwkhbc()) >= ywnjqh.llstbb(0))
                {
                    buffer[offset] = (byte)value;
                    offset += ywnjqh.llstbb(1);
                    read += ywnjqh.llstbb(1);
                }
            }
            if (properties.Method == (ywnjhb)ywnjqh.llstbb(1))
            {
                while (read < count && (value = decoder.dwkhbb(input)) >= ywnjqh.llstbb(0))
                {
                    buffer[offset] = (byte)value;
                    offset += ywnjqh.llstbb(1);
                    read += ywnjqh.llstbb(1);
                }
            }
            // Position only counts bytes returned by Read; setting it throws.
            position += read;
            return read;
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
            // While decompressing, Write silently ignores the data. While compressing, each call
            // wraps the caller's slice in a MemoryStream without copying it and passes it to the
            // codec with a flag that differs from the one used in Dispose.
            if (isCompressing)
            {
                codec.vwtpmj(baseStream, new MemoryStream(buffer, offset, count), ywnjqh.llstbb(0) != 0);
            }
        }
    }
}
