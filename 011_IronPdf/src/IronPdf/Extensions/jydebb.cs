/*
 * A mutable value pair of two ints, set either through the constructor or in place through Set.
 */
namespace IronPdf.Extensions
{
    internal struct jydebb
    {
        internal int bjcjny;

        internal int bjcjnz;

        public jydebb(int first, int second)
        {
            this.bjcjny = first;
            this.bjcjnz = second;
        }

        /// <summary>
        /// Overwrites both fields in place. Calling it on a copy of the struct leaves the original
        /// unchanged.
        /// </summary>
        public void Set(int first, int second)
        {
            this.bjcjny = first;
            this.bjcjnz = second;
        }
    }
}
