/*
 * Folds a string into a 32-bit hash by XORing each character into the running value and
 * multiplying by a constant; a null string yields zero.
 */
#pragma warning disable


namespace IronPdf.Extensions
{

    internal sealed class StringHasher
    {
        internal static uint Compute(string text)
        {
            uint hash = default(uint);

            if (text == null)
            {
                return hash;
            }

            hash = (uint) vswqqf.ymnhmm(3055);

            for (int index = vswqqf.ymnhmm(0); index < text.Length; index += vswqqf.ymnhmm(1))
            {
                hash = (text[index] ^ hash) * (uint) vswqqf.ymnhmm(3056);
            }

            return hash;
        }
    }
}
