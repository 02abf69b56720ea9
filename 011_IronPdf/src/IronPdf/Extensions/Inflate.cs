/*
 * Provides the table-driven Huffman decoding used by inflate, along with plain state holders for
 * it. BuildTable fills a HuffmanTable from an array of per-symbol code lengths. Each length gets a
 * left-aligned limit in Limits and a start slot in Offsets, and Symbols lists the symbols grouped
 * by length. DecodeSymbol then peeks bits from a reader, finds the code length whose limit the
 * bits fall under, consumes that length and maps the bits to a symbol through Offsets. The
 * HuffmanTable subclasses differ only in the capacity of their Symbols array. InflateState and
 * BlockInfo simply carry values between calls.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// A mutable holder of decoder state: two raw bytes, four integers, a flag and a wxfaqu
    /// allocated at construction.
    /// </summary>
    internal sealed class InflateState
    {
        public byte FirstByte;

        public byte SecondByte;

        private int firstValue;

        private int secondValue;

        private int thirdValue;

        private bool flag;

        private int fourthValue;

        private wxfaqu data;

        internal InflateState()
        {
            Data = new wxfaqu();
        }

        /// <summary>
        /// FirstUnsigned and SecondUnsigned share their storage with First and Second; the casts
        /// reuse the same 32 bits, so in an unchecked context a value above int.MaxValue reads back
        /// negative through the int property.
        /// </summary>
        internal uint FirstUnsigned
        {
            get
            {
                return (uint)First;
            }
            set
            {
                First = (int)value;
            }
        }

        internal uint SecondUnsigned
        {
            get
            {
                return (uint)Second;
            }
            set
            {
                Second = (int)value;
            }
        }

        internal int First
        {
            get
            {
                return firstValue;
            }
            set
            {
                firstValue = value;
            }
        }

        internal int Second
        {
            get
            {
                return secondValue;
            }
            set
            {
                secondValue = value;
            }
        }

        internal int Third
        {
            get
            {
                return thirdValue;
            }
            set
            {
                thirdValue = value;
            }
        }

        internal bool Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        internal int Fourth
        {
            get
            {
                return fourthValue;
            }
            set
            {
                fourthValue = value;
            }
        }

        internal wxfaqu Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }
    }

    internal static class HuffmanExtensions
    {
        internal static uint DecodeSymbolUnsigned(this wxfaqm reader, HuffmanTable table)
        {
            return (uint)DecodeSymbol(reader, table);
        }

        /// <summary>
        /// Canonical-style lookup: the peeked bit window is compared against the cumulative Limits
        /// to pick a code length. The distance above the previous length's limit, passed through
        /// kmwwhw, then gives the position within that length's group.
        /// </summary>
        internal static int DecodeSymbol(this wxfaqm reader, HuffmanTable table)
        {
            int[] limits = table.Limits;
            // The peeked value is masked to the window width that BuildTable used when it
            // left-aligned the limits.
            long bits = reader.xcunyw() & wxfbbf.ohecwr(2608);
            int length;
            // The nested comparisons form a fixed decision tree over the Limits entries instead of
            // a loop over lengths. It assumes Limits is ordered by length, as BuildTable produces
            // it, so that it lands on the shortest length whose limit exceeds the bits.
            if (bits < limits[wxfbbf.ohecwr(8)])
            {
                if (bits < limits[wxfbbf.ohecwr(2)])
                {
                    if (bits < limits[wxfbbf.ohecwr(6)])
                    {
                        if (bits < limits[wxfbbf.ohecwr(1)])
                        {
                            length = wxfbbf.ohecwr(1);
                        }
                        else
                        {
                            length = wxfbbf.ohecwr(6);
                        }
                    }
                    else if (bits < limits[wxfbbf.ohecwr(7)])
                    {
                        length = wxfbbf.ohecwr(7);
                    }
                    else
                    {
                        length = wxfbbf.ohecwr(2);
                    }
                }
                else if (bits < limits[wxfbbf.ohecwr(5)])
                {
                    if (bits < limits[wxfbbf.ohecwr(29)])
                    {
                        length = wxfbbf.ohecwr(29);
                    }
                    else
                    {
                        length = wxfbbf.ohecwr(5);
                    }
                }
                else if (bits < limits[wxfbbf.ohecwr(35)])
                {
                    length = wxfbbf.ohecwr(35);
                }
                else
                {
                    length = wxfbbf.ohecwr(8);
                }
            }
            else if (bits < limits[wxfbbf.ohecwr(73)])
            {
                if (bits < limits[wxfbbf.ohecwr(17)])
                {
                    if (bits < limits[wxfbbf.ohecwr(34)])
                    {
                        length = wxfbbf.ohecwr(34);
                    }
                    else
                    {
                        length = wxfbbf.ohecwr(17);
                    }
                }
                else if (bits < limits[wxfbbf.ohecwr(4)])
                {
                    length = wxfbbf.ohecwr(4);
                }
                else
                {
                    length = wxfbbf.ohecwr(73);
                }
            }
            else if (bits < limits[wxfbbf.ohecwr(75)])
            {
                if (bits < limits[wxfbbf.ohecwr(74)])
                {
                    length = wxfbbf.ohecwr(74);
                }
                else
                {
                    length = wxfbbf.ohecwr(75);
                }
            }
            else
            {
                length = wxfbbf.ohecwr(44);
            }
            // The length is handed to xcunyt only after it is chosen, because the peek above must
            // see the full window first.
            reader.xcunyt(length);
            // Offsets[length] is where symbols of this length begin in Symbols, and limits[length
            // - 1] is the first code value of this length in left-aligned form.
            int index = table.Offsets[length] + wxfanw.kmwwhw((int)bits - limits[length - wxfbbf.ohecwr(1)], wxfbbf.ohecwr(37) - length);
            // A bit pattern that maps past the filled part of Symbols falls back to slot zero, so
            // the array read below stays in range.
            if (index >= table.SymbolCount)
            {
                index = wxfbbf.ohecwr(0);
            }
            return table.Symbols[index];
        }

        /// <summary>
        /// Reads count code lengths starting at codeLengths[offset] into table. Symbol i is the
        /// position i within that range. For example, with lengths 2, 1, 2 (unchanged by the mask),
        /// lengthCounts[1] is 1 and lengthCounts[2] is 2. Offsets[1] is 0, Offsets[2] is 1 and
        /// Offsets[3] is 3, and Symbols begins 1, 0, 2.
        /// </summary>
        internal static void BuildTable(byte[] codeLengths, int offset, HuffmanTable table, int count)
        {
            int[] lengthCounts = new int[wxfbbf.ohecwr(37)];
            int[] nextIndex = new int[wxfbbf.ohecwr(37)];
            wxfanw.kmwwid<int>(table.Symbols, wxfbbf.ohecwr(0));
            wxfanw.kmwwid<int>(lengthCounts, wxfbbf.ohecwr(0));
            for (int i = wxfbbf.ohecwr(0); i < count; i += wxfbbf.ohecwr(1))
            {
                // Builds a histogram of how many symbols use each code length; the mask keeps the
                // index inside the length arrays.
                lengthCounts[codeLengths[offset + i] & wxfbbf.ohecwr(44)] += wxfbbf.ohecwr(1);
            }
            // Length zero means the symbol is unused, so it is dropped from the count and takes no
            // slot or code space.
            lengthCounts[wxfbbf.ohecwr(0)] = wxfbbf.ohecwr(0);
            table.Limits[wxfbbf.ohecwr(0)] = wxfbbf.ohecwr(0);
            table.Offsets[wxfbbf.ohecwr(0)] = wxfbbf.ohecwr(0);
            nextIndex[wxfbbf.ohecwr(0)] = wxfbbf.ohecwr(0);
            long code = wxfbbf.ohecwr(0);
            // A single pass over lengths in ascending order computes both the running code value
            // and the cumulative start slot, so each entry depends on the one before it.
            for (int i = wxfbbf.ohecwr(1); i < wxfbbf.ohecwr(37); i += wxfbbf.ohecwr(1))
            {
                code = wxfbbf.ohecwr(6) * (code + lengthCounts[i]);
                // The code is shifted so all lengths compare on one left-aligned scale. The &
                // keeps the shift amount in range, and the limit is capped below so it fits the
                // int array and the masked peek.
                long limit = code << ((wxfbbf.ohecwr(44) - i) & wxfbbf.ohecwr(110));
                if (limit > wxfbbf.ohecwr(226))
                {
                    limit = wxfbbf.ohecwr(226);
                }
                table.Limits[i] = (int)limit;
                // Each length's group starts where the previous length's group ended, so the
                // groups are laid out back to back in length order.
                int start = table.Offsets[i - wxfbbf.ohecwr(1)] + lengthCounts[i - wxfbbf.ohecwr(1)];
                table.Offsets[i] = start;
                nextIndex[i] = start;
            }
            // Because symbols are visited in index order and nextIndex is bumped per slot, symbols
            // of equal length stay in ascending order within their group.
            for (int i = wxfbbf.ohecwr(0); i < count; i += wxfbbf.ohecwr(1))
            {
                if (codeLengths[offset + i] != 0)
                {
                    int slot = nextIndex[codeLengths[offset + i] & wxfbbf.ohecwr(44)]++;
                    table.Symbols[slot] = i;
                }
            }
            // This records the number of lengths scanned, including unused ones, and DecodeSymbol
            // bounds its index by this value.
            table.SymbolCount = count;
        }
    }

    /// <summary>
    /// A plain holder with a fixed-size int array and twelve integer fields exposed through
    /// pass-through properties, with no logic of its own.
    /// </summary>
    internal sealed class BlockInfo
    {
        private readonly int[] items;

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

        internal BlockInfo()
        {
            items = new int[wxfbbf.ohecwr(4)];
        }

        internal int[] Items
        {
            get
            {
                return items;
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

    internal sealed class HuffmanTable1 : HuffmanTable
    {
        internal HuffmanTable1() : base(new int[wxfbbf.ohecwr(49)])
        { }
    }

    /// <summary>
    /// Limits and Offsets are indexed by code length and share one size. Symbols is supplied by
    /// each subclass, and its size caps how many symbols BuildTable can place.
    /// </summary>
    internal class HuffmanTable
    {
        private readonly int[] limits;

        private readonly int[] symbols;

        private readonly int[] offsets;

        private int symbolCount;

        internal HuffmanTable() : this(new int[wxfbbf.ohecwr(6)])
        { }

        /// <summary>
        /// The given array is stored as is rather than copied, so the table and its caller share
        /// it.
        /// </summary>
        protected HuffmanTable(int[] symbols)
        {
            limits = new int[wxfbbf.ohecwr(37)];
            this.symbols = symbols;
            offsets = new int[wxfbbf.ohecwr(37)];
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

    /// <summary>
    /// Like the other subclasses, it only fixes the Symbols capacity and adds no behaviour.
    /// </summary>
    internal sealed class HuffmanTable2 : HuffmanTable
    {
        internal HuffmanTable2() : base(new int[wxfbbf.ohecwr(65)])
        { }
    }

    internal sealed class HuffmanTable3 : HuffmanTable
    {
        internal HuffmanTable3() : base(new int[wxfbbf.ohecwr(4144)])
        { }
    }

    internal sealed class HuffmanTable4 : HuffmanTable
    {
        internal HuffmanTable4() : base(new int[wxfbbf.ohecwr(76)])
        { }
    }

    internal sealed class HuffmanTable5 : HuffmanTable
    {
        internal HuffmanTable5() : base(new int[wxfbbf.ohecwr(20)])
        { }
    }

    internal sealed class HuffmanTable6 : HuffmanTable
    {
        internal HuffmanTable6() : base(new int[wxfbbf.ohecwr(86)])
        { }
    }
}
