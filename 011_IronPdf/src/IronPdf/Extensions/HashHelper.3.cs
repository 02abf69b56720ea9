using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Helper class to compute FNV-1a hashing.
    /// </summary>
    internal sealed class HashHelper
    {
        /// <summary>
        /// Calculates the hash for the string.
        /// </summary>
        /// <param name="text">The string to calculate the hash to.</param>
        internal static uint GetHash(String text)
        {
            uint hash = 0;
            int index = 0;

            if (text != null)
            {
                hash = 0x811C9DC5;

                while (index < text.Length)
                {
                    hash = (uint)(text[index] ^ hash) * 0x01000193;

                    index++;
                }
            }

            return hash;
        }
    }
}
