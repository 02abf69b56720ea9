using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// String hashing.
    /// </summary>
    internal sealed partial class StringHasher
    {
        #region ComputeFnv32Hash
        /// <summary>
        /// Computes the Fowler-Noll-Vo hash (variant 1a) of a text with the 32-bit version.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>32-bit hash value, or 0 when the source is null.</returns>
        internal static uint ComputeFnv32Hash(string source)
        {
            if (source == null)
                return 0;

            uint hash = 2166136261;

            for (int index = 0; index < source.Length; ++index)
            {
                hash = (source[index] ^ hash) * 16777619;
            }

            return hash;
        }
        #endregion
    }
}
