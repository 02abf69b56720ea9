/*
 * Wraps one required tmlcjq reference as a tmlcks value whose base kind comes from
 * tmless.cilcdv(5205). Equality adds that reference's own Equals to base.Equals, and the hash is
 * built from bvkcsw and the reference.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class tmlclq : tmlcks, IEquatable<tmlclq>
    {
        readonly tmlcjq repeater;

        public tmlclq(tmlcjq repeater) : this(repeater, default(tmlckh))
        {
        }

        public tmlclq(tmlcjq repeater, tmlckh origin) : base((tmlckn)tmless.cilcdv(5205), origin)
        {
            // Rejecting null here lets Equals below call jwchsm.Equals with no null guard.
            if (repeater == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(645378));
            }

            this.repeater = repeater;
        }

        public tmlcjq jwchsm
        {
            get
            {
                return repeater;
            }
        }

        public override bool Equals(tmlcks other)
        {
            tmlclq otherDependentRepeater = other as tmlclq;
            return otherDependentRepeater != null && Equals(otherDependentRepeater);
        }

        public bool Equals(tmlclq other)
        {
            if (other == null)
            {
                return false;
            }

            if ((object)this == (object)other)
            {
                return true;
            }

            if (!base.Equals(other))
            {
                return false;
            }

            // Uses tmlcjq's Equals, whatever it compares. jwchsm is non-null on both sides,
            // because every instance passed the constructor's null check.
            return jwchsm.Equals(other.jwchsm);
        }

        public override bool Equals(object obj)
        {
            tmlclq otherDependentRepeater = obj as tmlclq;
            return otherDependentRepeater != null && Equals(otherDependentRepeater);
        }

        public override int GetHashCode()
        {
            return tmlbwp.ufyapa<tmlckn, tmlcjq>(bvkcsw, jwchsm);
        }
    }
}
