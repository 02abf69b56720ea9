using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class StringHashing
    {
        /// <summary>
        /// 32-bit FNV-1a HashAsUInt.
        /// </summary>
        /// <param name="text">The string to hash.</param>
        /// <returns>uint32 Numeric. 0 when the string is null.</returns>
        internal static uint HashAsUInt(string text)
        {
            uint hash = 0;
            // Null hashes to 0, but an empty string returns the offset basis 2166136261, so the
            // two stay distinct.
            if (text == null)
            {
                return hash;
            }

            hash = 2166136261;
            for (int i = 0; i < text.Length; i++)
            {
                // Hashes UTF-16 chars rather than bytes; the multiply wraps modulo 2^32.
                hash = (text[i] ^ hash) * 16777619;
            }
            return hash;
        }
    }
}
