/*
 * Computes a 32-bit FNV-1a hash over a string's UTF-16 characters, and returns 0 for null.
 */
namespace IronPdf.Extensions
{
    internal sealed class Fnv1a
    {
        internal static uint ComputeHash(string value)
        {
            uint hash = 0;

            if (value != null)
            {
                hash = 2166136261;
                for (var index = 0; index < value.Length; index++)
                    hash = (value[index] ^ hash) * 16777619;
            }

            return hash;
        }
    }
}
