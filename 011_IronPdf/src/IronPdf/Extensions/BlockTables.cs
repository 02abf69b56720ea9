/*
 * Groups the five decode tables as one value type.
 */
namespace IronPdf.Extensions
{
    internal struct BlockTables
    {
        public DecodeTable LiteralTable;
        public DecodeTable DistanceTable;
        public DecodeTable LowDistanceTable;
        public DecodeTable RepeatTable;
        public DecodeTable BitLengthTable;
        /// <summary>
        /// The fields stay null until Init runs, so call it before any table is used. Copies of the
        /// struct share these table objects, because DecodeTable is a class.
        /// </summary>
        public void Init()
        {
            LiteralTable = new DecodeTable();
            DistanceTable = new DecodeTable();
            LowDistanceTable = new DecodeTable();
            RepeatTable = new DecodeTable();
            BitLengthTable = new DecodeTable();
        }
    }
}
