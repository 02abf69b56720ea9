/*
 * Provides string helpers: a case-insensitive replace-all, and two converters between ordinary
 * text and a form where each character holds one byte of UTF-16 big-endian data after a leading þÿ
 * marker (U+00FE U+00FF, the same values as the FE FF byte order mark). FromUTF8 builds that form
 * and FromUTF16 reads it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
namespace IronPdf.Extensions
{
    /// <summary>
    /// Internal tools for strings
    /// </summary>
    internal static partial class Extensions
    {



        internal static string Replace(string Source, string Find, string Replace)
        {
            string Result = null;
            if (ReferenceEquals(Source, null)) return null;
            if (string.IsNullOrEmpty(Find))
            {
                return Source;
            }
            else
            {
                StringBuilder SB = new StringBuilder();
                var Start = 0;
                // Matching is ordinal and ignores case, so Find "ab" also matches "AB". Inserted
                // Replace text is never searched again, because each later search starts after the
                // matched span.
                var Ending = Source.IndexOf(Find, StringComparison.OrdinalIgnoreCase);
                if (Ending == -1)
                {
                    return Source;
                }
                else
                {
                    while (Ending != -1)
                    {
                        SB.Append(Source.Substring(Start, Ending - Start));
                        SB.Append(Replace);
                        // Example: Source "aXbx", Find "x", Replace "-" gives matches at 1 and 3
                        // and the result "a-b-", with the empty tail appended after the loop.
                        Ending += Find.Length;
                        Start = Ending;
                        Ending = Source.IndexOf(Find, Ending, StringComparison.OrdinalIgnoreCase);
                    }
                    SB.Append(Source.Substring(Start));
                    Result = SB.ToString();
                }
            }
            return Result;
        }

        internal static string FromUTF16(string code)
        {
            string Result = null;
            byte[] bytes = null;
            int i = 0;
            {
                i = 0;
                if (code.StartsWith(@"þÿ"))
                {

                    i = 2;
                    StringBuilder SB = new StringBuilder();
                    while (i < code.Length)
                    {
                        byte b1 = 0, b2 = 0;
                        // The cast keeps only the low 8 bits of each char, which loses nothing for
                        // strings built by FromUTF8. An odd final char gets a zero second byte.
                        b1 = (byte)code[i];
                        if (i + 1 < code.Length)
                        {
                            b2 = (byte)code[i + 1];
                        }
                        bytes = new byte[] { b1, b2 };
                        string str = System.Text.Encoding.BigEndianUnicode.GetString(bytes);
                        SB.Append(str);
                        i = i + 2;
                    }
                    Result = SB.ToString();
                }
                else
                {
                    return code;
                }
            }
            return Result;
        }

        internal static string FromUTF8(string code)
        {
            string Result = null;
            {
                var SB = new StringBuilder(@"þÿ");
                // Example: "A" encodes to bytes 00 41, which gives "þÿ" followed by the chars
                // U+0000 and U+0041.
                var bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(code);
                var i = 0;
                while (i < bytes.Length)
                {
                    byte b = 0x20;
                    b = bytes[i];
                    SB.Append((char)b);
                    i = i + 1;
                }
                Result = SB.ToString();
            }
            return Result;
        }
    }
}
