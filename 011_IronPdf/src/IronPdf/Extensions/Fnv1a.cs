using System;
using IronPdf.Bookmarks;

// ReSharper disable once CheckNamespace

namespace IronPdf.Extensions
{
    internal sealed class Fnv1a
    {
        /// <summary>
        /// FNV-1a hash implementation.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static UInt32 ComputeHash(string value)
        {
            if (value == null)
            {
                return 0;
            }

            UInt32 hash = 0x811c9dc5; //FNV_offset_basis = 2166136261

            for (int i = 0; i < value.Length; i++)
            {
                hash = (value[i] ^ hash) * 0x01000193; //FNV_prime = 16777619
            }

            return hash;
        }
    }
}
