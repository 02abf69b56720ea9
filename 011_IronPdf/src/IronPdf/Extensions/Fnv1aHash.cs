/*
 * Computes a 32-bit FNV-1a hash over a string's UTF-16 chars, and null hashes to 0.
 */
namespace IronPdf.Extensions
{
    internal sealed class Fnv1aHash
    {
        internal static uint Compute(string text) {
            if (text == null) {
                return 0u;
            }
            var hash = 0x811c9dc5u;
            var index = 0;
            while (index < text.Length) {
                // XOR the char in, then multiply by the FNV prime. In the default unchecked
                // context, uint overflow wraps modulo 2^32.
                hash = (text[index] ^ hash) * 0x1000193u;
                index++;
            }
            return hash;
        }
    }
}
