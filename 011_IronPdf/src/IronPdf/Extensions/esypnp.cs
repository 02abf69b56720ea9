/*
 * Converts strings to and from a form that holds one char per big-endian UTF-16 byte. otjenu
 * spreads each byte of a string into its own char after a string from esyylf.vnctqi. otjens
 * rebuilds byte pairs from such chars and decodes them, but only when the input starts with
 * another esyylf.vnctqi string. otjent scans the encoded bytes of a string.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal static class esypnp
    {
        internal static string otjens(string mq)
        {
            // Input without this leading string is returned unchanged.
            if (!mq.StartsWith(esyylf.vnctqi(1912)))
            {
                return mq;
            }

            var obzkdp = new StringBuilder();
            for (int i = esyylg.vnctql(4); i < mq.Length; i += esyylg.vnctql(4))
            {
                byte highByte = (byte) mq[i];
                // If the input ends before the partner position, the low byte keeps this default.
                byte lowByte = (byte) esyylg.vnctql(0);
                if (i + esyylg.vnctql(2) < mq.Length)
                {
                    lowByte = (byte) mq[i + esyylg.vnctql(2)];
                }

                byte[] charBytes = new byte[esyylg.vnctql(4)];
                charBytes[esyylg.vnctql(0)] = highByte;
                charBytes[esyylg.vnctql(2)] = lowByte;

                // Each char was cast to byte, so only its low eight bits remain, and the rebuilt
                // pair is read as big-endian UTF-16.
                string decoded = Encoding.BigEndianUnicode.GetString(charBytes);
                obzkdp.Append(decoded);
            }

            return obzkdp.ToString();
        }

        internal static bool otjent(string mr)
        {
            var vtxdtl = Encoding.BigEndianUnicode.GetBytes(mr);
            for (int i = esyylg.vnctql(0); i < vtxdtl.Length; i += esyylg.vnctql(4))
            {
                // The result comes from the first scanned byte above this value; if no byte
                // qualifies, the final return gives the other result.
                if (vtxdtl[i] > esyylg.vnctql(0))
                {
                    return esyylg.vnctql(2) != 0;
                }
            }

            return esyylg.vnctql(0) != 0;
        }

        internal static string otjenu(string ms)
        {
            var zifsyn = Encoding.BigEndianUnicode.GetBytes(ms);
            string odbp = esyylf.vnctqi(1893);

            for (int i = esyylg.vnctql(0); i < zifsyn.Length; i += esyylg.vnctql(4))
            {
                // Each byte becomes a char of the same numeric value, so casting the chars back to
                // bytes restores the sequence.
                char highChar = (char) zifsyn[i];
                odbp += highChar.ToString();

                if (i + esyylg.vnctql(2) < zifsyn.Length)
                {
                    char lowChar = (char) zifsyn[i + esyylg.vnctql(2)];
                    odbp += lowChar.ToString();
                }
            }

            return odbp;
        }
    }
}
