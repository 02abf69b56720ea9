/*
 * Hashes a string by XOR-ing each character into a running uint seed and multiplying by a fixed
 * factor. Null gives 0, and empty text gives the seed itself.
 */
namespace IronPdf.Extensions
{
    using static ywnjqh;

    internal sealed class ywnjct
    {
        internal static uint bflftc(string text)
        {
            uint hash = 0;

            if (text == null)
            {
                return hash;
            }

            hash = (uint)llstbb(3055);

            for (int i = llstbb(0); i < text.Length; i = i + llstbb(1))
            {
                hash = (text[i] ^ hash) * (uint)llstbb(3056);
            }

            return hash;
        }
    }
}
