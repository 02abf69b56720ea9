/*
 * A Decoder that casts each byte it reads straight to a char, with no code page involved, and
 * reports equal counts of bytes and chars. GetChars and Convert copy into the caller's array, and
 * only array indexing checks the bounds.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal class lmbxxf : System.Text.Decoder
    {
        /// <summary>
        /// Reports count characters, which matches the byteCount that GetChars and Convert report.
        /// </summary>
        public override int GetCharCount(
    byte[] bytes,
    int index,
    int count
    )
    => count;

        public override int GetChars(
    byte[] bytes,
    int byteIndex,
    int byteCount,
    char[] chars,
    int charIndex
    )
        {
            int
        i;
            for (
        i = byteIndex;
        i < byteIndex + byteCount;
        i += lmbyhb.ykscjw(1))
            {
                // The cast zero-extends the byte, so for example 0xE9 becomes U+00E9.
                chars[charIndex] =
            (char)
            bytes[i];
                charIndex += lmbyhb.ykscjw(1);
            }
            // Returns byteCount as the number of chars written; if chars lacks room from charIndex
            // onward, indexing throws IndexOutOfRangeException.
            return
        byteCount;
        }

        public override void Convert(
    byte[] bytes,
    int byteIndex,
    int byteCount,
    char[] chars,
    int charIndex,
    int charCount,
    bool flush,
    out int bytesUsed,
    out int charsUsed,
    out bool completed
    )
        {
            // completed depends on whether charCount can hold all byteCount bytes, and byteCount
            // is then clamped to charCount. For example, 10 bytes with room for 4 converts 4 bytes
            // and reports 4 used.
            completed =
        (charCount >= byteCount
        ? lmbyhb.ykscjw(1)
        : lmbyhb.ykscjw(0)) != 0;
            byteCount =
        (charCount < byteCount
        ? charCount
        : byteCount);
            int
        i = byteIndex;
            int
        num = charIndex;
            int
        end = byteIndex + byteCount;
            while (i < end)
            {
                chars[num] =
            (char)
            bytes[i];
                num += lmbyhb.ykscjw(1);
                i += lmbyhb.ykscjw(1);
            }
            // Both outputs equal the clamped byteCount, so the caller advances input and output by
            // the same amount.
            charsUsed = byteCount;
            bytesUsed = byteCount;
        }
    }
}
