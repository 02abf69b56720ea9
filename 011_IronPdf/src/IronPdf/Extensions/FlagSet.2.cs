/*
 * Holds an integer bit mask that can be merged with, intersected with and compared against other
 * masks, using a shared All mask to test completeness.
 */
namespace IronPdf.Extensions
{
    internal class FlagSet
    {
        private int value;
        internal FlagSet(int value)
        {
            this.value = value;
        }

        internal FlagSet() : this(rtmaky.gyximn(0))
        {
        }

        internal void Add(FlagSet other)
        {
            value |= other.Bits.wlbycv;
        }

        internal bool IsComplete
        {
            get
            {
                // Exact equality, so a mask carrying bits outside All never counts as complete.
                return value == All.value;
            }
        }

        internal FlagSet Intersect(FlagSet other)
        {
            // Builds a new set and adds the bitwise AND into it, leaving this set unchanged.
            FlagSet result = new FlagSet();
            result.Add(new FlagSet(value & other.Bits.wlbycv));
            return result;
        }

        internal bool AnySet(FlagSet other)
        {
            // XOR binds tighter than OR, so the left side equals the union of both masks, for
            // example 0b0100 and 0b0001 give 0b0101.
            return (uint)(value | other.Bits.wlbycv ^ value) > (uint)rtmaky.gyximn(0);
        }

        public rtlyqq Bits
        {
            get
            {
                return new rtlyqq(value);
            }
        }

        internal static readonly FlagSet All = new FlagSet(rtmaky.gyximn(597));
    }
}
