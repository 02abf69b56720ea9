/*
 * Hashes a string: starting from a fixed seed, each char is XORed into the hash, which is then
 * multiplied by a fixed constant in uint arithmetic.
 */
namespace IronPdf.Extensions
{
    internal sealed class dquuyo
    {
        internal static uint olmphz(string text)
        {
            uint hash = 0;
            // Null returns 0, while an empty string returns the seed, so the two inputs give
            // different hashes.
            if (text == null)
            {
                return hash;
            }
            hash = (uint)dquyjj.rdaihh(176);
            for (int index = dquyjj.rdaihh(0); index < text.Length; index += dquyjj.rdaihh(1))
            {
                hash = (text[index] ^ hash) * (uint)dquyjj.rdaihh(177);
            }
            return hash;
        }
    }
}
