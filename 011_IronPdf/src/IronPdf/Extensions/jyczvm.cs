using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A fast hash code builder that is platform/implementation independent
    ///
    /// It can be used anywhere where HashCode is not available
    /// for example: .NET Framework, .NET Standard 1.3, or .NET Standard 2.0
    ///
    /// It should never be used in any security and/or cryptography related code
    /// </summary>
    internal struct HashCodeCombiner
    {
        /// <summary>
        /// Holds 64 bits while mixing; Result folds them down to 32 bits.
        /// </summary>
        private Int64 _value;

        /// <summary>
        /// 32-bit result of the calculated checksum value
        /// </summary>
        public Int32 Result
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return _value.GetHashCode(); }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private HashCodeCombiner(Int64 value) => _value = value;

        /// <summary>
        /// Computes value times 33 and then XORs in i; the addition binds before the XOR. Overflow
        /// wraps when arithmetic is unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(Int32 i) => _value = (_value << 5) + _value ^ i;

        /// <summary>
        /// A null contributes 0, so a null and a value whose hash is 0 give the same result.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(String s) => Add(s != null ? s.GetHashCode() : 0);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add(Object o) => Add(o != null ? o.GetHashCode() : 0);

        /// <summary>
        /// The comparer is called only for a non-null value, but the comparer itself must not be
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Add<TValue>(TValue value, IEqualityComparer<TValue> comparer) => Add(value != null ? comparer.GetHashCode(value) : 0);

        /// <summary>
        /// Starts from the seed 37; a default instance would start from 0 and give different
        /// results.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static HashCodeCombiner Create() => new HashCodeCombiner(37);
    }
}
