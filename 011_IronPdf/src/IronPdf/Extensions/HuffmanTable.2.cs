/*
 * Carries a tomnzt tree together with its minimum and maximum bit lengths and its symbol count;
 * the properties store whatever they are given, so keeping these values consistent is up to the
 * caller.
 */
namespace IronPdf.Extensions
{
    internal sealed class HuffmanTable
    {
        private tomnzt tree;
        private int minBits;
        private int maxBits;
        private int symbolCount;

        internal tomnzt Tree
        {
            get { return this.tree; }
            set { this.tree = value; }
        }

        internal int MinBits
        {
            get { return this.minBits; }
            set { this.minBits = value; }
        }

        internal int MaxBits
        {
            get { return this.maxBits; }
            set { this.maxBits = value; }
        }

        internal int SymbolCount
        {
            get { return this.symbolCount; }
            set { this.symbolCount = value; }
        }
    }
}
