/*
 * Builds a combined hash code by folding values one at a time into a 64-bit accumulator. Create
 * seeds the accumulator, and each Add overload turns its argument into an int, using a fixed
 * constant for null, before mixing it in. Value folds the 64 bits back into an int. Each step
 * shifts and adds the previous state, so the order of Add calls changes the result. Because this
 * is a mutable struct, calling Add on a copy leaves the original unchanged.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal struct HashCombiner
    {
        private long hash;

        public int Value
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => hash.GetHashCode();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private HashCombiner(long seed)
        {
            hash = seed;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(int i)
        {
            // Since + binds tighter than ^, this evaluates as ((hash << shift) + hash) ^ i, so
            // earlier values are spread out before the new one is XORed in.
            hash = (hash << lvmxrj.dykfqh(32)) + hash ^ i;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(string s)
        {
            Add(s != null ? s.GetHashCode() : lvmxrj.dykfqh(0));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(object o)
        {
            Add(o != null ? o.GetHashCode() : lvmxrj.dykfqh(0));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add<TValue>(TValue value, IEqualityComparer<TValue> comparer)
        {
            // For a value-type TValue the null check is always true, so the comparer is always
            // consulted; comparer itself must be non-null.
            Add(value != null ? comparer.GetHashCode(value) : lvmxrj.dykfqh(0));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static HashCombiner Create()
        {
            return new HashCombiner(lvmxrj.dykfqh(55));
        }
    }
}
