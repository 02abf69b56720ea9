/*
 * Hashes a string's characters into a uint, applying an xor and then a multiply for each character
 * in order.
 */
namespace IronPdf.Extensions
{
    internal sealed class vswoba
    {
        internal static uint wxeuxs(string text)
        {
            uint hash = default;
            // A null string yields zero. An empty string skips the loop and returns the starting
            // value, and the multiply wraps in the default unchecked context.
            if (text == null)
            {
                return hash;
            }

            hash = (uint) vswqqf.ymnhmm(3055);
            for (int i = vswqqf.ymnhmm(0); i < text.Length; i += vswqqf.ymnhmm(1))
            {
                hash = (text[i] ^ hash) * (uint) vswqqf.ymnhmm(3056);
            }

            return hash;
        }
    }
}
