namespace IronPdf.Extensions
{
    internal sealed class StringHasher
    {
        internal static uint ComputeHash(string text)
        {
            if (text == null)
            {
                return 0u;
            }
            uint num = (uint)fvedlp.igfdbs(176);
            for (int i = fvedlp.igfdbs(0); i < text.Length; i += fvedlp.igfdbs(1))
            {
                // Each character is XORed into the running value before the multiply, so the same
                // characters in a different order give a different hash.
                num = (text[i] ^ num) * (uint)fvedlp.igfdbs(177);
            }
            return num;
        }
    }
}
