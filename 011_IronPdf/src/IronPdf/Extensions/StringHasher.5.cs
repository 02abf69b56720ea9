using System;
#nullable disable
// ReSharper disable once CheckNamespace
namespace IronPdf.Extensions
{
    /// <summary>
    /// Class StringHasher.
    /// </summary>
    #pragma warning disable 1591
    internal sealed class StringHasher
    {
        /// <summary>
        /// Hashes the specified text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>System.UInt32.</returns>
        internal static uint Hash(string text)
        {
            uint hash = default;
            if (text == null)
            {
                return hash;
            }

            hash = (uint)wxfbbf.ohecwr(2803);
            for (int index = wxfbbf.ohecwr(0); index < text.Length; index += wxfbbf.ohecwr(1))
            {
                hash = (text[index] ^ hash) * (uint)wxfbbf.ohecwr(2804);
            }

            return hash;
        }
    }
    #pragma warning restore 1591
}
