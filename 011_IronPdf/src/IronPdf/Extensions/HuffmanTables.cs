/*
 * TreeBase holds the arrays that MakeDecodeTables fills and DecodeNumber reads: per-length limits,
 * per-length first slots and the symbols ordered by length, plus the symbol count in MaxNumber.
 * Each sealed subclass only passes a DecodeNumbers array of its own capacity to the protected
 * constructor, which caps how many symbols a table built into it can hold. TreeBaseNumbers2 is a
 * separate holder of a fixed int buffer with a count and sets of deltas, weights and last values.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class TreeBaseNumbers2
    {
        private readonly int[] values;
        private int count;
        private int delta1;
        private int delta2;
        private int delta3;
        private int delta4;
        private int weight1;
        private int weight2;
        private int weight3;
        private int weight4;
        private int weight5;
        private int lastValue;
        private int lastDelta;
        /// <summary>
        /// Values is allocated once and has no setter, so callers change its contents in place but
        /// cannot swap the array.
        /// </summary>
        internal TreeBaseNumbers2() => values = new int[IntegerConstants.Get(74)];
        internal int[] Values
        {
            get => values;
        }

        internal int Count
        {
            get => count;
            set => count = value;
        }

        internal int Delta1
        {
            get => delta1;
            set => delta1 = value;
        }

        internal int Delta2
        {
            get => delta2;
            set => delta2 = value;
        }

        internal int Delta3
        {
            get => delta3;
            set => delta3 = value;
        }

        internal int Delta4
        {
            get => delta4;
            set => delta4 = value;
        }

        internal int Weight1
        {
            get => weight1;
            set => weight1 = value;
        }

        internal int Weight2
        {
            get => weight2;
            set => weight2 = value;
        }

        internal int Weight3
        {
            get => weight3;
            set => weight3 = value;
        }

        internal int Weight4
        {
            get => weight4;
            set => weight4 = value;
        }

        internal int Weight5
        {
            get => weight5;
            set => weight5 = value;
        }

        internal int LastValue
        {
            get => lastValue;
            set => lastValue = value;
        }

        internal int LastDelta
        {
            get => lastDelta;
            set => lastDelta = value;
        }
    }

    /// <summary>
    /// The subclasses differ only in the capacity passed to the base constructor; the symbol count
    /// given to MakeDecodeTables must fit within it.
    /// </summary>
    internal sealed class BypassTreeSizeIfLCL : TreeBase
    {
        internal BypassTreeSizeIfLCL() : base(new int[IntegerConstants.Get(39)])
        {
        }
    }

    internal class TreeBase
    {
        private readonly int[] decodeLengths;
        private readonly int[] decodeNumbers;
        private readonly int[] decodePositions;
        private int maxNumber;

        /// <summary>
        /// The parameterless form goes through the same constructor with a capacity taken from the
        /// constant table.
        /// </summary>
        internal TreeBase() : this(new int[IntegerConstants.Get(2)])
        {
        }

        /// <summary>
        /// The caller's array becomes DecodeNumbers as it is, so MakeDecodeTables writes straight
        /// into it; the other two arrays share the length of the per-length arrays in
        /// MakeDecodeTables, whose loops index them up to that count.
        /// </summary>
        protected TreeBase(int[] bypassTreeSize2)
        {
            this.decodeLengths = new int[IntegerConstants.Get(35)];
            decodePositions = new int[IntegerConstants.Get(35)];
            decodeNumbers = bypassTreeSize2;
        }

        internal int[] DecodeLengths
        {
            get
            {
                return decodeLengths;
            }
        }

        internal int[] DecodeNumbers
        {
            get
            {
                return decodeNumbers;
            }
        }

        internal int[] DecodePositions
        {
            get
            {
                return decodePositions;
            }
        }

        /// <summary>
        /// MakeDecodeTables sets this to the symbol count, and DecodeNumber sends any slot at or
        /// above it to slot 0.
        /// </summary>
        internal int MaxNumber
        {
            get
            {
                return maxNumber;
            }

            set
            {
                maxNumber = value;
            }
        }
    }

    internal sealed class BypassTreeSize : TreeBase
    {
        internal BypassTreeSize() : base(new int[IntegerConstants.Get(47)])
        {
        }
    }

    internal sealed class BypassTreeSizeIfRCL : TreeBase
    {
        internal BypassTreeSizeIfRCL() : base(new int[IntegerConstants.Get(1705)])
        {
        }
    }

    internal sealed class BypassTreeSizeIfRint : TreeBase
    {
        internal BypassTreeSizeIfRint() : base(new int[IntegerConstants.Get(78)])
        {
        }
    }

    internal sealed class BypassTreeSizeIfBalt : TreeBase
    {
        internal BypassTreeSizeIfBalt() : base(new int[IntegerConstants.Get(17)])
        {
        }
    }

    internal sealed class BypassTreeSizeIfRCLalt : TreeBase
    {
        internal BypassTreeSizeIfRCLalt() : base(new int[IntegerConstants.Get(88)])
        {
        }
    }
}
