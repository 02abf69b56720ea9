/*
 * Wraps a target object as a key whose equality is identity of the key instance itself, while its
 * hash code comes from the target. Two keys built for the same target therefore share a hash but
 * never compare equal, so a hash lookup finds only the exact key instance that was stored.
 */
namespace IronPdf.Extensions
{
    internal sealed class ReferenceKey
    : curamh
    {
        private readonly curapn mTarget;

        public ReferenceKey(
            curapn target)
            : base(curcik.emplcv(14), curcik.emplcx(42), curcik.emplcx(42), curcik.emplcx(42))
        {
            mTarget = target;
        }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return mTarget.GetHashCode();
        }
        public curapn Target
        {
            get
            {
                return mTarget;
            }
        }
    }
}
