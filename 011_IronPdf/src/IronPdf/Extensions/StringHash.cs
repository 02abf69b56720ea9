/*
 * Computes a 32-bit FNV-1a hash over a string's UTF-16 chars, returning 0 for null and 2166136261
 * for an empty string.
 */
namespace IronPdf.Extensions
{
    internal sealed class StringHash
    {
        internal static uint ComputeHash(string text)
        {
            uint hash = 0;

            if (text == null)
            {
                return hash;
            }

            hash = 2166136261u;

            for (int index = 0; index < text.Length; index++)
            {
                hash = (text[index] ^ hash) * 16777619u;
            }

            return hash;
        }
    }
}
