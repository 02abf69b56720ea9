/*
 * Holds the state and lookup structures for a table-driven Huffman decoder, along with a small
 * compression header that packs into two bytes. BuildTable turns an array of per-symbol code
 * lengths into a HuffmanTable: per-length counts become left-aligned code boundaries in Limits,
 * first-slot indexes in Offsets, and a length-sorted Symbols array. DecodeSymbol then takes bits
 * from a reader, finds the code length whose boundary they fall under, consumes that many bits and
 * maps the bits to a Symbols slot. The HuffmanTable subclasses differ only in Symbols capacity.
 * ZlibCodec and InflateState are plain mutable holders that other code reads and updates between
 * calls.
 */
using System;

namespace IronPdf.Extensions
{
    internal class ZlibCodec
    {
        #region Fields

        public byte HeaderMethod;

        public byte HeaderFlags;

        private int checksum;

        private int expectedChecksum;

        private int position;

        private bool isFinished;

        private int status;

        #endregion Fields

        #region Constructors

        internal ZlibCodec()
        {
            State = new ggagvl();
        }

        private ggagvl state;

        #endregion Constructors

        /// <summary>
        /// Reinterprets the signed checksum bits as unsigned and back, so writing a value above
        /// int.MaxValue stores a negative int without loss in the default unchecked context.
        /// </summary>
        internal uint UnsignedChecksum
        {
            get => (uint)Checksum;
            set => Checksum = (int)value;
        }

        internal uint UnsignedExpectedChecksum
        {
            get => (uint)ExpectedChecksum;
            set => ExpectedChecksum = (int)value;
        }

        internal int Checksum { get => checksum; set => checksum = value; }

        internal int ExpectedChecksum { get => expectedChecksum; set => expectedChecksum = value; }

        internal int Position { get => position; set => position = value; }

        internal bool IsFinished { get => isFinished; set => isFinished = value; }

        internal int Status { get => status; set => status = value; }

        internal ggagvl State { get => state; set => state = value; }
    }

    #region Helper classes

    internal static class HuffmanExtensions
    {
        internal static uint DecodeSymbolUnsigned(this ggagvd reader, HuffmanTable table) => (uint)DecodeSymbol(reader, table);

        /// <summary>
        /// Reads the bits once, chooses the code length, consumes exactly that many bits, and only
        /// then computes the Symbols slot. The table must already be filled by BuildTable, since
        /// Limits are assumed to rise with the length index.
        /// </summary>
        internal static int DecodeSymbol(this ggagvd reader, HuffmanTable table)
        {
            long bits = reader.awqp() & ggakdd.aibjvo(594);
            int[] limits = table.Limits;
            int length;
            // Fixed decision tree over Limits that tests a middle length first. Every path costs
            // three or four comparisons, and the final else accepts any bits at or past the last
            // tested limit without checking a further boundary.
            if (bits < limits[ggakdd.aibjvo(4)])
            {
                if (bits < limits[ggakdd.aibjvo(13)])
                {
                    if (bits < limits[ggakdd.aibjvo(2)])
                    {
                        length = bits < limits[ggakdd.aibjvo(1)] ? ggakdd.aibjvo(1) : ggakdd.aibjvo(2);
                    }
                    else
                    {
                        length = bits < limits[ggakdd.aibjvo(3)] ? ggakdd.aibjvo(3) : ggakdd.aibjvo(13);
                    }
                }
                else if (bits < limits[ggakdd.aibjvo(32)])
                {
                    length = bits < limits[ggakdd.aibjvo(26)] ? ggakdd.aibjvo(26) : ggakdd.aibjvo(32);
                }
                else
                {
                    length = bits < limits[ggakdd.aibjvo(33)] ? ggakdd.aibjvo(33) : ggakdd.aibjvo(4);
                }
            }
            else if (bits < limits[ggakdd.aibjvo(77)])
            {
                if (bits < limits[ggakdd.aibjvo(14)])
                {
                    length = bits < limits[ggakdd.aibjvo(31)] ? ggakdd.aibjvo(31) : ggakdd.aibjvo(14);
                }
                else
                {
                    length = bits < limits[ggakdd.aibjvo(76)] ? ggakdd.aibjvo(76) : ggakdd.aibjvo(77);
                }
            }
            else if (bits < limits[ggakdd.aibjvo(79)])
            {
                length = bits < limits[ggakdd.aibjvo(78)] ? ggakdd.aibjvo(78) : ggakdd.aibjvo(79);
            }
            else
            {
                length = ggakdd.aibjvo(44);
            }

            // Consumption happens after the length is known, so a short code takes only as many
            // bits from the reader as it uses.
            reader.agxyyp(length);

            // The bits' distance past the previous length's limit, passed to ckyluj together with
            // a value that shrinks as length grows, is added to the first slot for this length
            // (Offsets[length]).
            int index = table.Offsets[length] + ggagsn.ckyluj((int)bits - limits[length - ggakdd.aibjvo(1)], ggakdd.aibjvo(35) - length);
            // An index beyond the number of symbols the table was built for falls back to slot
            // zero instead of reading stale or out-of-range entries.
            if (index >= table.Count)
            {
                index = ggakdd.aibjvo(0);
            }

            return table.Symbols[index];
        }

        /// <summary>
        /// Reads count lengths starting at lengths[offset], so the array must hold offset + count
        /// entries, and the table's Symbols must have room for every nonzero length. Symbol numbers
        /// written are positions relative to offset.
        /// </summary>
        internal static void BuildTable(byte[] lengths, int offset, HuffmanTable table, int count)
        {
            int[] counts = new int[ggakdd.aibjvo(35)];
            int[] next = new int[ggakdd.aibjvo(35)];
            ggagsn.ckyluk<int>(counts, ggakdd.aibjvo(0));
            ggagsn.ckyluk<int>(table.Symbols, ggakdd.aibjvo(0));

            int i;
            for (i = ggakdd.aibjvo(0); i < count; i += ggakdd.aibjvo(1))
            {
                // Tallies how many symbols use each code length. The mask keeps the index inside
                // the counts array.
                counts[lengths[offset + i] & ggakdd.aibjvo(44)] += ggakdd.aibjvo(1);
            }

            // Zero-length symbols were counted above but have no code. Clearing their count keeps
            // them out of every offset and limit below.
            counts[ggakdd.aibjvo(0)] = ggakdd.aibjvo(0);
            next[ggakdd.aibjvo(0)] = ggakdd.aibjvo(0);
            table.Offsets[ggakdd.aibjvo(0)] = ggakdd.aibjvo(0);
            table.Limits[ggakdd.aibjvo(0)] = ggakdd.aibjvo(0);

            long code = ggakdd.aibjvo(0);
            for (i = ggakdd.aibjvo(1); i < ggakdd.aibjvo(35); i += ggakdd.aibjvo(1))
            {
                // Running code value: at each length the count of codes of that length is added,
                // then the total is doubled before being shifted into a boundary.
                code = ggakdd.aibjvo(2) * (code + counts[i]);
                long limit = code << (ggakdd.aibjvo(44) - i & ggakdd.aibjvo(113));
                // Clamps the boundary so it still fits the int cast below; later lengths saturate
                // at the same cap.
                if (limit > ggakdd.aibjvo(164))
                {
                    limit = ggakdd.aibjvo(164);
                }

                table.Limits[i] = (int)limit;
                // Offsets[i] is the first Symbols slot for length i, which is the sum of the
                // counts of all shorter lengths. For example, with lengths 2,1,2 that pass the
                // mask unchanged, Offsets[2] is 1 and Offsets[3] is 3.
                next[i] = table.Offsets[i] = table.Offsets[i - ggakdd.aibjvo(1)] + counts[i - ggakdd.aibjvo(1)];
            }

            // Fills Symbols in length order, keeping input order within one length. For lengths
            // 2,1,2 this gives Symbols {1,0,2}: symbol 1 goes to slot 0, and symbols 0 and 2 go to
            // slots 1 and 2.
            for (i = ggakdd.aibjvo(0); i < count; i += ggakdd.aibjvo(1))
            {
                if (lengths[offset + i] != 0)
                {
                    table.Symbols[next[lengths[offset + i] & ggakdd.aibjvo(44)]++] = i;
                }
            }

            // Count records the number of input lengths, including zeros, and DecodeSymbol uses it
            // as the upper bound for a valid slot.
            table.Count = count;
        }
    }

    /// <summary>
    /// Mutable cursor for a block-by-block decode. Every member is a plain get/set, so callers keep
    /// these values consistent between calls. Lengths is allocated once and reused.
    /// </summary>
    internal class InflateState
    {
        #region Fields

        private readonly int[] lengths;

        private int mode;

        private int lastBlock;

        private int blockType;

        private int literalCount;

        private int distanceCount;

        private int codeLengthCount;

        private int index;

        private int length;

        private int distance;

        private int symbol;

        private int remaining;

        private int position;

        #endregion Fields

        #region Constructors

        internal InflateState()
        {
            lengths = new int[ggakdd.aibjvo(76)];
        }

        #endregion Constructors

        internal int[] Lengths
        {
            get => lengths;
        }

        internal int Mode { get => mode; set => mode = value; }

        internal int LastBlock { get => lastBlock; set => lastBlock = value; }

        internal int BlockType { get => blockType; set => blockType = value; }

        internal int LiteralCount { get => literalCount; set => literalCount = value; }

        internal int DistanceCount { get => distanceCount; set => distanceCount = value; }

        internal int CodeLengthCount { get => codeLengthCount; set => codeLengthCount = value; }

        internal int Index { get => index; set => index = value; }

        internal int Length { get => length; set => length = value; }

        internal int Distance { get => distance; set => distance = value; }

        internal int Symbol { get => symbol; set => symbol = value; }

        internal int Remaining { get => remaining; set => remaining = value; }

        internal int Position { get => position; set => position = value; }
    }

    internal class PreTreeTable : HuffmanTable
    {
        internal PreTreeTable()
            : base(new int[ggakdd.aibjvo(39)])
        {
        }
    }

    /// <summary>
    /// Limits and Offsets always have the same fixed size. Only Symbols capacity varies: each
    /// subclass passes its own array to the protected constructor, which keeps that array rather
    /// than copying it.
    /// </summary>
    internal class HuffmanTable
    {
        #region Fields

        private readonly int[] limits;

        private readonly int[] symbols;

        private readonly int[] offsets;

        private int count;

        #endregion Fields

        #region Constructors

        internal HuffmanTable()
            : this(new int[ggakdd.aibjvo(2)])
        {
        }

        protected HuffmanTable(int[] symbols)
        {
            limits = new int[ggakdd.aibjvo(35)];
            this.symbols = symbols;
            offsets = new int[ggakdd.aibjvo(35)];
        }

        #endregion Constructors

        internal int[] Limits
        {
            get => limits;
        }

        internal int[] Symbols
        {
            get => symbols;
        }

        internal int[] Offsets
        {
            get => offsets;
        }

        internal int Count { get => count; set => count = value; }
    }

    internal class DistanceTable : HuffmanTable
    {
        internal DistanceTable()
            : base(new int[ggakdd.aibjvo(47)])
        {
        }
    }

    internal class LiteralTable : HuffmanTable
    {
        internal LiteralTable()
            : base(new int[ggakdd.aibjvo(1705)])
        {
        }
    }

    internal class LengthTable : HuffmanTable
    {
        internal LengthTable()
            : base(new int[ggakdd.aibjvo(80)])
        {
        }
    }

    internal class AlignedTable : HuffmanTable
    {
        internal AlignedTable()
            : base(new int[ggakdd.aibjvo(17)])
        {
        }
    }

    internal class PositionTable : HuffmanTable
    {
        internal PositionTable()
            : base(new int[ggakdd.aibjvo(88)])
        {
        }
    }

    #endregion Helper classes

    /// <summary>
    /// Describes compression settings that can be parsed from a two-byte or a longer byte form and,
    /// for the two-byte layout, written back through Bytes.
    /// </summary>
    internal class CompressionHeader
    {
        #region Fields

        private int dictionarySize;

        internal ggagwr Dictionary;

        private readonly int parameter;

        /// <summary>
        /// Field initializers run before any constructor body, so constructors that chain to the
        /// three-argument one see this kind when DictionarySize is first set.
        /// </summary>
        private readonly ggagwq kind = (ggagwq)ggakdd.aibjvo(2);

        private readonly ggagwv option;

        #endregion Fields

        #region Constructors

        public CompressionHeader()
            : this(ggakdd.aibjvo(756), ggakdd.aibjvo(32))
        {
        }

        public CompressionHeader(int dictionarySize, int parameter)
            : this(dictionarySize, parameter, (ggagwv)ggakdd.aibjvo(0))
        {
        }

        internal CompressionHeader(int dictionarySize, int parameter, ggagwv option)
        {
            DictionarySize = dictionarySize;
            this.parameter = parameter;
            this.option = option;
        }

        /// <summary>
        /// Input of any other length returns early, leaving the kind from the initializer, a zero
        /// dictionary size and parameter, and the default option.
        /// </summary>
        public CompressionHeader(byte[] data)
        {
            kind = (ggagwq)ggakdd.aibjvo(2);
            if (data.Length == ggakdd.aibjvo(2))
            {
                ushort value = ggagug.dcbxas.socdbw(data, ggakdd.aibjvo(0));
                // Due to precedence, the masked field has one added and is then shifted left, so a
                // stored field of zero still gives a nonzero size.
                DictionarySize = (value >> ggakdd.aibjvo(13) & ggakdd.aibjvo(25)) + ggakdd.aibjvo(1) << ggakdd.aibjvo(39);
                parameter = (value & ggakdd.aibjvo(44)) + ggakdd.aibjvo(1);
                option = (ggagwv)(value >> ggakdd.aibjvo(77));
                return;
            }

            if (data.Length != ggakdd.aibjvo(26))
            {
                return;
            }

            // Kind is set before DictionarySize because the setter checks Kind to decide whether
            // to create and size Dictionary.
            kind = (ggagwq)ggakdd.aibjvo(1);
            DictionarySize = ggagug.dcbxas.socdbt(data, ggakdd.aibjvo(1));
            parameter = data[ggakdd.aibjvo(0)];
        }

        #endregion Constructors

        #region Properties

        public int Parameter
        {
            get => parameter;
        }

        public ggagwq Kind
        {
            get => kind;
        }

        internal ggagwv Option
        {
            get => option;
        }

        /// <summary>
        /// Each set stores the value; for one kind it also creates Dictionary on first use and
        /// passes it the new size on every set.
        /// </summary>
        public int DictionarySize
        {
            get => dictionarySize;
            set
            {
                dictionarySize = value;

                if ((int)Kind != ggakdd.aibjvo(2))
                {
                    return;
                }

                if (Dictionary == null)
                {
                    Dictionary = new ggagwr();
                }

                Dictionary.qrtxxc(dictionarySize);
            }
        }

        /// <summary>
        /// Mirrors the two-byte parse: the parameter and the shifted dictionary size are each
        /// stored minus one, and the option goes into the high bits, so a header read from two
        /// bytes gives those bytes back here.
        /// </summary>
        public byte[] Bytes { get => ggagug.dcbxas.jyflet((ushort)(Parameter - ggakdd.aibjvo(1) + ((DictionarySize >> ggakdd.aibjvo(39)) - ggakdd.aibjvo(1) << ggakdd.aibjvo(13)) + ((ushort)(int)Option << ggakdd.aibjvo(77)))); }

        #endregion Properties
    }
}
