/*
 * Keeps a set of reason flags as bits in one int, with union, intersection and comparison against
 * the AllReasons mask.
 */
namespace IronPdf.Extensions
{
    internal class ReasonsMask
    {
        private int reasons;

        internal ReasonsMask(int reasons)
        {
            this.reasons = reasons;
        }

        internal ReasonsMask() : this(pwweyq.fcnweh(0))
        {
        }

        internal void AddReasons(ReasonsMask mask)
        {
            // ORs the other mask's bits into this one; for example 0b0011 combined with 0b0100
            // gives 0b0111.
            reasons |= mask.Reasons.hrvqyj;
        }

        internal bool IsAllReasons
        {
            get
            {
                // Exact equality, so any bit outside AllReasons makes this false.
                return reasons == AllReasons.reasons;
            }
        }

        internal ReasonsMask Intersect(ReasonsMask mask)
        {
            // Builds a new mask from the AND and leaves this one unchanged; 0b0110 with 0b0011
            // gives 0b0010.
            ReasonsMask result = new ReasonsMask();
            result.AddReasons(new ReasonsMask(reasons & mask.Reasons.hrvqyj));
            return result;
        }

        internal bool HasNewReasons(ReasonsMask mask)
        {
            return (uint)(reasons | mask.Reasons.hrvqyj ^ reasons) > (uint)pwweyq.fcnweh(0);
        }

        public pwwdbd Reasons
        {
            get
            {
                // A new pwwdbd is created on each call, and the other methods read the bits back
                // through its hrvqyj.
                return new pwwdbd(reasons);
            }
        }

        internal static readonly ReasonsMask AllReasons = new ReasonsMask(pwweyq.fcnweh(597));
    }
}
