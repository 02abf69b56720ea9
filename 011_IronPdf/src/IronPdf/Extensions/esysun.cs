/*
 * Hashes a string into a uint by XORing characters into a running value and multiplying, with uint
 * wrap-around. Null gives 0, and an empty string gives the starting value.
 */
namespace IronPdf.Extensions
{
    internal sealed class esysun
    {
        internal static uint dwupnp(string text)
        {
            uint hash = default;

            if (text != null)
            {
                hash = (uint)esyylg.vnctql(3447);
                for (int index = esyylg.vnctql(0); index < text.Length; index += esyylg.vnctql(2))
                {
                    hash = (text[index] ^ hash) * (uint)esyylg.vnctql(3448);
                }
            }

            return hash;
        }
    }
}
