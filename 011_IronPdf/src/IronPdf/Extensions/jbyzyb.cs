/*
 * Encoding that produces bytes by first encoding the chars with jbyzyd.wfwsdo. Each resulting byte
 * is then replaced through the static m_byteTable. Byte counts come from that base encoding, while
 * char counts are one-to-one.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class jbyzyb : Encoding
    {
        public override int GetByteCount(char[] chars, int index, int count)
        {
            return jbyzyd.wfwsdo.GetByteCount(chars, index, count);
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            // The base encoding may yield more bytes than chars, so the destination needs room for
            // source.Length bytes starting at byteIndex. Each source byte indexes m_byteTable,
            // which therefore needs 256 entries.
            byte[] source = jbyzyd.wfwsdo.GetBytes(chars, charIndex, charCount);
            for (int i = 0, remaining = source.Length; remaining > 0; --remaining)
            {
                bytes[byteIndex++] = m_byteTable[source[i++]];
            }

            return source.Length;
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return count;
        }

        public override int GetMaxByteCount(int charCount)
        {
            return charCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount;
        }

        private static readonly byte[] m_byteTable;
        private static readonly char[] m_charTable;
    }
}
