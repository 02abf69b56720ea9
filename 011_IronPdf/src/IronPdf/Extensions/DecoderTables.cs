/*
 * Groups two counts and five fixed-length arrays; it only allocates them, so other code fills and
 * reads them.
 */
namespace IronPdf.Extensions
{
    internal sealed class DecoderTables
    {
        public uint FirstCount;
        public uint SecondCount;
        /// <summary>
        /// Each array's length comes from a curcik.emplcv call at construction; readonly fixes the
        /// reference while elements stay writable.
        /// </summary>
        public readonly uint[] FirstOffsets = new uint[curcik.emplcv(35)];
        public readonly uint[] SecondOffsets = new uint[curcik.emplcv(35)];
        public readonly byte[] CodeLengths = new byte[curcik.emplcv(62)];
        public readonly ushort[] SymbolCounts = new ushort[curcik.emplcv(62)];
        public readonly ushort[] LookupEntries = new ushort[curcik.emplcv(2417)];

        public DecoderTables()
        {

        }
    }
}
