/*
 * Plain mutable data holders with no logic: a table of fixed arrays, a set of five such tables,
 * and small records for code state, bit position and settings.
 */
namespace IronPdf.Extensions
{
    internal sealed class DecodeTable
    {
        public uint Start;
        public uint End;
        /// <summary>
        /// These fields are readonly, so each table keeps the same arrays for its whole life; their
        /// sizes are fixed at construction and only the contents can change.
        /// </summary>
        public readonly uint[] MaxCodes = new uint[jydelg.pobmof(35)];
        public readonly uint[] Offsets = new uint[jydelg.pobmof(35)];
        public readonly byte[] LookupLengths = new byte[jydelg.pobmof(53)];
        public readonly ushort[] LookupSymbols = new ushort[jydelg.pobmof(53)];
        public readonly ushort[] Symbols = new ushort[jydelg.pobmof(377)];
    }

    /// <summary>
    /// A default value of this struct holds five null tables, so Initialize must run before any
    /// table is used; copies share the same table objects.
    /// </summary>
    internal struct DecodeTableSet
    {
        public DecodeTable Table0;
        public DecodeTable Table1;
        public DecodeTable Table2;
        public DecodeTable Table3;
        public DecodeTable Table4;
        /// <summary>
        /// Calling this again replaces all five tables with fresh zero-filled ones.
        /// </summary>
        public void Initialize()
        {
            Table0 = new DecodeTable();
            Table1 = new DecodeTable();
            Table2 = new DecodeTable();
            Table3 = new DecodeTable();
            Table4 = new DecodeTable();
        }
    }

    internal class CodeState
    {
        public byte Kind;
        public uint Value;
        public uint Length;
        public byte Index;
        public bool IsSet;
    }

    internal class BitPosition
    {
        public uint Position;
        public uint Count;
        public bool Finished;
        public uint Remaining;
    }

    internal class DecodeParameters
    {
        public int Setting0;
        public int Setting1;
        public int Setting2;
        public int Setting3;
        public int Setting4;
        public int Setting5;
        public int Setting6;
        public int Setting7;
        public int Setting8;
        public int Setting9;
        public uint Mask;
        public int Mode;
        /// <summary>
        /// Created once per instance with every element zero.
        /// </summary>
        public readonly uint[] Values = new uint[jydelg.pobmof(74)];
    }
}
