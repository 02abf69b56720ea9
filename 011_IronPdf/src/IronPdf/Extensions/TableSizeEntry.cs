/*
 * Immutable record of a maximum size, a table size and a tomnzx result, all fixed by the
 * constructor and exposed only through read-only properties, so an entry never changes after it is
 * built.
 */
namespace IronPdf.Extensions
{
    internal sealed class TableSizeEntry
    {
        private readonly int maxSize;
        private readonly uint tableSize;
        private readonly tomnzx result;

        internal TableSizeEntry(int max_size, uint huff_tbl_size, tomnzx huff_result)
        {
            this.maxSize = max_size;

            this.tableSize = huff_tbl_size;

            this.result = huff_result;
        }

        internal int MaxSize
        {
            get { return this.maxSize; }
        }

        internal uint TableSize
        {
            get { return this.tableSize; }
        }

        internal tomnzx Result
        {
            get { return this.result; }
        }
    }
}
