/*
 * Computes an unsigned 32-bit hash of a string by XOR-ing each character into a running value and
 * multiplying by a fixed factor, starting from a fixed seed.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal sealed class jydbal
    {
        internal static uint ikidvw(string text)
        {
            uint hash = default;
            // Null input returns zero; an empty string returns the seed unchanged.
            if (text is null) return hash;

            int index = jydelg.pobmof(0);
            hash = (uint)jydelg.pobmof(907);
            while (index < text.Length)
            {
                hash = (text[index] ^ hash) * (uint)jydelg.pobmof(908);
                index += jydelg.pobmof(1);
            }

            return hash;
        }
    }
}
