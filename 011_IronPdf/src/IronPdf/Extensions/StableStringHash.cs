namespace IronPdf.Extensions
{
    internal sealed class StableStringHash
    {
        // FNV constants
        private const uint FnvPrime = 0x01000193; //   16777619
        private const uint FnvOffsetBasis = 0x811C9DC5; // 2166136261

        /// <summary>
        /// Implements stable and consistent string hashing algorithm - FNV-1a (Fowler–Noll–Vo hash).
        /// </summary>
        /// <param name="str">input</param>
        /// <returns>Returns deterministic hash, contrary to nondeterministic String.GetHashCode(); 0 for null.</returns>
        internal static uint GetDeterministicHashCode(string str)
        {
            if (str == null)
                return 0;
            uint hash = FnvOffsetBasis;
            // Hashes UTF-16 code units, not encoded bytes. The uint product wraps modulo 2^32. For
            // example, "a" (0x61) gives 0xE40C292C. An empty string returns the offset basis.
            for (int i = 0; i < str.Length; ++i)
                hash = (str[i] ^ hash) * FnvPrime;
            return hash;
        }
    }
}
