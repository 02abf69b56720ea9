/*
 * Immutable holder of two ints and one uint, set once by the constructor and read back through
 * getter-only properties; nothing checks or changes the values.
 */
namespace IronPdf.Extensions
{
    internal class TripleEntry
    {
        private readonly int first;

        private readonly uint second;

        private readonly int third;

        /// <summary>Initializes a new instance of the <see cref="T:IronPdf.Extensions.TripleEntry" /> class.</summary>
        internal TripleEntry(int first, uint second, int third)
        {
            this.first = first;
            this.second = second;
            this.third = third;
        }

        internal int First => first;

        internal uint Second => second;

        internal int Third => third;
    }
}
