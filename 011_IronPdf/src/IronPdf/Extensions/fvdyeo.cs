/*
 * Hashes a string to a uint by walking it from a fixed seed, xoring in characters and multiplying
 * by a fixed factor; a null string yields zero.
 */
namespace IronPdf.Extensions
{
    internal sealed class fvdyeo
    {
        internal static uint cirbmu(string value)
        {
            uint hash = default(uint);
            if (value != null)
            {
                hash = (uint)fvedlp.igfdbs(176);
                for (int i = fvedlp.igfdbs(0); i < value.Length; i += fvedlp.igfdbs(1))
                {
                    hash = (value[i] ^ hash) * (uint)fvedlp.igfdbs(177);
                }
            }
            return hash;
        }
    }
}
