/*
 * Declares mutable state holders with no logic: a table class of fixed-size arrays plus two
 * scalars, a struct grouping five such tables, and classes for properties, a range value and
 * match-finder positions, so the code using them must keep fields consistent.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class DecodeTable
    {
        /// <summary>
        /// Readonly fixes only the array references; elements stay writable and lengths never
        /// change.
        /// </summary>
        public readonly uint[] Symbols = new uint[35];

        public readonly uint[] SymbolsCopy = new uint[35];

        public readonly byte[] SymbolValues = new byte[62];

        public uint Value;

        public uint DistanceValue;

        public readonly ushort[] FastDictionary = new ushort[62];

        public readonly ushort[] LookupTable = new ushort[3094];
    }

    internal struct DecodeTables
    {
        public DecodeTable Main;

        public DecodeTable LowPosition;

        public DecodeTable HighPosition;

        public DecodeTable Length;

        public DecodeTable Distance;

        /// <summary>
        /// A default DecodeTables holds five null references, so call Init before use; struct
        /// copies share the same table objects.
        /// </summary>
        public void Init()
        {
            Main = new DecodeTable();
            LowPosition = new DecodeTable();
            HighPosition = new DecodeTable();
            Length = new DecodeTable();
            Distance = new DecodeTable();
        }
    }

    internal sealed class LzmaProperties
    {
        public byte LiteralContextBits;

        public uint BufferSize;

        public uint LengthToPosition;

        public byte PositionBits;

        public bool IsOldProperties;
    }

    internal sealed class RangeValue
    {
        public uint Base;

        public uint Probability;

        public bool ProbabilityIsValid;

        public uint Storage;
    }

    internal sealed class MatchFinderState
    {
        public readonly uint[] Values = new uint[59];

        public int Position;

        public int BufferPosition;

        public int CyclicPosition;

        public int CyclicSize;

        public int BeginPosition;

        public int StreamPosition;

        public int HashMask;

        public int MatchMaxLength;

        public int CutValue;

        public int KeepSizeBefore;

        public uint ReadSize;

        public int BlockSize;
    }
}
