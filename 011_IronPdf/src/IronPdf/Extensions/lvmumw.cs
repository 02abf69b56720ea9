/*
 * Hashes a string to a 32-bit unsigned value by XOR-then-multiply over each UTF-16 char. Null
 * yields 0, and an empty string yields the starting seed.
 */
namespace IronPdf.Extensions
{
    internal sealed class lvmumw
    {
        internal static uint umbvjg(string text)
        {
            uint hash = 0;
            if (text == null)
                return hash;

            hash = (uint)lvmxrj.dykfqh(907);
            for (int index = lvmxrj.dykfqh(0); index < text.Length; index += lvmxrj.dykfqh(1))
                hash = (text[index] ^ hash) * (uint)lvmxrj.dykfqh(908);

            return hash;
        }
    }
}
