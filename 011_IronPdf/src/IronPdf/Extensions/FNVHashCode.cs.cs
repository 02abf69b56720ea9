/*
 * Mutable hash accumulator: Create seeds a long, each Add folds in a 32-bit hash as state*33 XOR
 * value, and Value reduces the long to an int through long.GetHashCode. Null strings, objects and
 * comparer values add 0. Because this is a struct, a copy accumulates separately, so call Add on
 * the same variable that later reads Value.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    struct FNVHashCode
    {
        public int Value
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => (_hashCode).GetHashCode();
        }

        private long _hashCode;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private FNVHashCode(long hashCode) => this._hashCode = hashCode;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(int i) => _hashCode = ((_hashCode << 5) + _hashCode) ^ i;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(string s) => Add(s != null ? s.GetHashCode() : 0);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(object o) => Add(o != null ? o.GetHashCode() : 0);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add<TValue>(TValue value, IEqualityComparer<TValue> comparer) => Add(value != null ? comparer.GetHashCode(value) : 0);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static FNVHashCode Create() => new FNVHashCode(2166136261);
    }
}
