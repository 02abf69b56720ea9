/*
 * A single-byte text encoding in which every byte decodes to exactly one char by looking it up in
 * the static m_charTable. Because the mapping is one-to-one, every count and maximum-count method
 * simply returns the count it was given.
 */
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed partial class jbyzxz : Encoding
    {
        public override int GetByteCount(char[] chars, int index, int count)
        {
            return count;
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return count;
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (int i = byteCount; i > 0; --i)
            {
                // Each byte value indexes m_charTable directly, so the table needs an entry for
                // every value from 0 to 255.
                chars[charIndex++] = m_charTable[bytes[byteIndex++]];
            }

            return byteCount;
        }

        public override int GetMaxByteCount(int charCount)
        {
            return charCount;
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return byteCount;
        }

        private static readonly char[] m_charTable;
    }
}
