/*
 * Follows the same pattern as the fvebfk array node, but over fvebfm items and with its own kind
 * code for the base. The constructor rejects a null array, grwkpc exposes the array as stored, and
 * equality runs base.Equals before comparing the arrays with fveclm helpers.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class fvebep : fvebdp, IEquatable<fvebep>
    {
        private readonly fvebfm[] items;
        public fvebep(fvebfm[] items) : this(items, (fvebde)(uint)fvedlp.igfdbs(0))
        {

        }
        public fvebep(fvebfm[] items, fvebde flags) : base((fvebdk)(uint)fvedlp.igfdbs(5372), flags)
        {
            var value = items;
            // The null check keeps grwkpc non-null for Equals and GetHashCode, while an empty
            // array is allowed.
            if ((items == null ? 0 : 1) == 0)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(639392));
            }

            this.items = value;
        }

        public fvebfm[] grwkpc => items;

        public override bool Equals(fvebdp other)
        {
            return (object)other is fvebep typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }

        public bool Equals(fvebep other)
        {
            if (other is null)
            {
                return fvedlp.igfdbs(0) != 0;
            }

            if (ReferenceEquals(this, other))
            {
                return fvedlp.igfdbs(1) != 0;
            }

            // The arrays are compared only when base.Equals agrees, so nodes whose base state
            // differs skip the walk over the elements.
            return base.Equals(other) ? fveclm.anivwn(fveclm.anivxm(grwkpc), (fveclo<fvebfm>)other.grwkpc) : fvedlp.igfdbs(0) != 0;
        }

        public override bool Equals(object obj)
        {
            return obj is fvebep typed ? Equals(typed) : fvedlp.igfdbs(0) != 0;
        }

        public override int GetHashCode()
        {
            return fveapm.hpxjcg(cdbqxi, grwkpc);
        }
    }
}
