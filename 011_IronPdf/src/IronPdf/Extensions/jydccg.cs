/*
 * A jydccb whose kind comes from jydelg.pobmof(2179) and which carries a float array. The array is
 * checked for null and for being non-empty, then stored without copying.
 */
using System;

#pragma warning disable 8618

namespace IronPdf.Extensions
{
    internal sealed class jydccg : jydccb, IEquatable<jydccg>
    {
        private readonly float[] values;

        public jydccg(float[] values)
            : base((jydccl)jydelg.pobmof(2179))
        {
            jydbpg.lffcnm<float[]>(values, jydelf.pobmof(427606));
            jydbpg.lffcnm(values.Length > 0, jydelf.pobmof(427606), jydelf.pobmof(426409));
            this.values = values;
        }

        public float[] Values => values;

        public bool Equals(jydccg other)
        {
            // Equality goes to the base comparison, which looks only at Kind.
            return base.Equals((jydccb)other);
        }
    }
}
