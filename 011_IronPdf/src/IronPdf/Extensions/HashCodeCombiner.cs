/*
 * Accumulates a hash over a sequence of values by folding each value's int hash into a long. It
 * starts from the seed set in Start, and CombinedHash reads back the folded result.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal struct HashCodeCombiner
    {
        private long combinedHash;

        public int CombinedHash
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => combinedHash.GetHashCode();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private HashCodeCombiner(long seed) => combinedHash = seed;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(int i) => combinedHash = (combinedHash << ggakdd.aibjvo(26)) + combinedHash ^ i;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(string s)
        {
            int hash =
                s?.GetHashCode() ??
                ggakdd.aibjvo(0);

            Add(hash);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(object o)
        {
            int hash =
                o?.GetHashCode() ??
                ggakdd.aibjvo(0);

            Add(hash);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add<TValue>(TValue value, IEqualityComparer<TValue> comparer)
        {
            int hash =
                value == null
                    ? ggakdd.aibjvo(0)
                    : comparer.GetHashCode(value);

            Add(hash);
        }

        /// <summary>
        /// Start is the only way to set the seed; default(HashCodeCombiner) begins from zero, and
        /// Add on a copied struct leaves the original unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static HashCodeCombiner Start() =>
            new HashCodeCombiner(ggakdd.aibjvo(37));
    }
}
