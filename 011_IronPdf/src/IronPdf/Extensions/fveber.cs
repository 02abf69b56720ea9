/*
 * Pairs a fvebdf kind value with a non-null fvebfo array, under its own base kind code. Equality
 * needs base.Equals, then equal kqioms values, then an fveclm comparison of the arrays. The hash
 * uses cdbqxi, kqioms and kqiomt, so it follows the same fields as equality.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class fveber : fvebdp, IEquatable<fveber>
    {
        private readonly fvebdf kind;
        private readonly fvebfo[] items;
        public fveber(fvebdf kind, fvebfo[] items) : this(kind, items, (fvebde)(uint)fvedlp.igfdbs(0))
        {

        }
        public fveber(fvebdf kind, fvebfo[] items, fvebde flags) : base((fvebdk)(uint)fvedlp.igfdbs(5366), flags)
        {
            // kind is stored before the null check, but a throw still aborts construction, so no
            // half-built instance is returned.
            this.kind = kind;
            var value = items;
            if ((items == null ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(639302));
            }

            this.items = value;
        }

        public fvebdf kqioms => kind;
        public fvebfo[] kqiomt => items;

        public override bool Equals(fvebdp other)
        {
            return (object)other is fveber typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fveber other)
        {
            if (other is null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if (ReferenceEquals(this, other))
            {
                return fvedlp.igfdbs(1) != 0;
            }

            // The && operator binds tighter than ?:, so both the base test and the kind test must
            // hold before the arrays are compared.
            return base.Equals(other) && kqioms == other.kqioms  ? fveclm.anivwn(fveclm.anivxm(kqiomt), (fveclo<fvebfo>)other.kqiomt) : fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            return obj is fveber typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            return fveapm.hpxjch(cdbqxi, kqioms, kqiomt);
        }
    }
}
