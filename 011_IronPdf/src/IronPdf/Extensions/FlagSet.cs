namespace IronPdf.Extensions
{
    internal sealed class FlagSet
    {
        /// <summary>
        /// Mutable state that Add changes in place; Intersect returns a new set and leaves both
        /// inputs as they are.
        /// </summary>
        private int bits;
        internal FlagSet(int initialBits)
        {
            bits = initialBits;
        }
        internal FlagSet() : this(Constants.Get(0))
        {

        }
        internal void Add(FlagSet other)
        {
            bits |= other.Value.Bits;
        }

        internal bool IsFull
        {
            get
            {
                // Exact equality with All, so a set carrying any bit outside All's bits never
                // counts as full.
                return bits == All.bits;
            }
        }

        internal FlagSet Intersect(FlagSet other)
        {
            FlagSet result = new FlagSet();
            result.Add(new FlagSet(bits & other.Value.Bits));
            return result;
        }

        internal bool Overlaps(FlagSet other)
        {
            // XOR binds tighter than OR, so this is bits | (other ^ bits); the uint casts make a
            // set high bit compare as large.
            return unchecked((uint)(bits | other.Value.Bits ^ bits)) > unchecked((uint)Constants.Get(0));
        }

        public FlagValue Value
        {
            get
            {
                return new FlagValue(bits);
            }
        }

        internal static readonly FlagSet All = new FlagSet(Constants.Get(2610));
    }
}
