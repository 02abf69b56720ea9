/*
 * Holds a non-null array of fvebfk items as a fvebdp node, passing a fixed kind code and the flags
 * to the base. Equality needs base.Equals to agree and then compares the item arrays through
 * fveclm helpers. The hash combines cdbqxi with the array, so the same inputs feed both equality
 * and hashing.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class fvebeo : fvebdp, IEquatable<fvebeo>
    {
        private readonly fvebfk[] items;

        /// <summary>
        /// Chains to the full constructor, with a default flags value taken from fvedlp.
        /// </summary>
        public fvebeo(fvebfk[] items)
            : this(items, (fvebde)(uint)fvedlp.igfdbs(0))
        {

        }

        public fvebeo(fvebfk[] items, fvebde flags)
            : base((fvebdk)(uint)fvedlp.igfdbs(5371), flags)
        {
            var value = items;

            // A null array is rejected here, so nlgsks never returns null and Equals and
            // GetHashCode can use it without checks; an empty array is still accepted.
            if ((items == null ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(639445));
            }

            this.items = value;
        }

        public fvebfk[] nlgsks
        {
            get
            {
                return items;
            }
        }
        /// <inheritdoc/>
        public override bool Equals(fvebdp other)
        {
            return (object)other is fvebeo typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }
        /// <inheritdoc/>
        public bool Equals(fvebeo other)
        {
            if (other is null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if (ReferenceEquals(this, other))
            {
                return fvedlp.igfdbs(1) != 0;
            }

            return base.Equals(other) ? fveclm.anivwn(fveclm.anivxm(nlgsks), (fveclo<fvebfk>)other.nlgsks) : fvedlp.igfdbs(0) != 0;
        }
        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            return obj is fvebeo typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }
        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return fveapm.hpxjcg(cdbqxi, nlgsks);
        }
    }
}
