/*
 * Hashes a string by starting from a seed, then for each character XOR-ing it in and multiplying
 * by a constant; a null string gives zero.
 */
using System;
namespace IronPdf.Extensions
{
    sealed internal class StringHasher
    {
        internal static UInt32 ComputeHash(string text)
        {
            UInt32 hash = 0;
            if (text == null)
                return hash;
            hash = (UInt32)(xmuzqi.dmgoao(176));
            for (int i = (xmuzqi.dmgoao(0)); i < text.Length; i += xmuzqi.dmgoao(1))
                hash = (hash ^ text[i]) * (UInt32)(xmuzqi.dmgoao(177));
            return hash;
        }
    }
}
