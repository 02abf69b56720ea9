/*
 * Converts between ordinary strings and strings whose characters each carry a single byte value,
 * using big-endian UTF-16 as the byte form. aqlaiq encodes text and appends every byte as its own
 * character after a starting string. aqlaip acts only on input that begins with a given prefix: it
 * reads characters in pairs as bytes and decodes each pair as one UTF-16 unit. xbc scans a
 * string's encoded bytes at stride positions for one above a threshold.
 */
using System.Drawing.Imaging;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class jbywiw
    {
        internal static string aqlaip(string iz)
        {
            // iz must not be null, and input without the prefix is returned unchanged.
            if (iz.StartsWith(jbzaiz.upnwfu("", 57684)))
            {
                StringBuilder a = new StringBuilder();
                for (int b = jbzaiw.upnwfu(5); b < iz.Length; b += jbzaiw.upnwfu(5))
                {
                    // The byte cast keeps only the low 8 bits of each character, and a final
                    // character with no partner is paired with the byte from jbzaiw.upnwfu(0).
                    byte c = (byte)iz[b];
                    byte d = (byte)jbzaiw.upnwfu(0);
                    if ((b + jbzaiw.upnwfu(1)) < iz.Length)
                    {
                        d = (byte)iz[b + jbzaiw.upnwfu(1)];
                    }
                    byte[] e = { c, d };
                    string f = System.Text.Encoding.BigEndianUnicode.GetString(e);
                    a.Append(f);
                }
                return a.ToString();
            }
            else
            {
                return iz;
            }
        }
        internal static bool xbc(string ja)
        {
            // Big-endian UTF-16 writes each code unit as two bytes with the high byte first; the
            // loop checks the bytes at the stride positions and returns at the first one above the
            // threshold.
            byte[] a = System.Text.Encoding.BigEndianUnicode.GetBytes(ja);
            for (int b = jbzaiw.upnwfu(0); b < a.Length; b += jbzaiw.upnwfu(5))
            {
                byte c = a[b];
                if (c > jbzaiw.upnwfu(0))
                {
                    return jbzaiw.upnwfu(1) != 0;
                }
            }
            return jbzaiw.upnwfu(0) != 0;
        }
        internal static string aqlaiq(string jb)
        {
            string a = jbzaiz.upnwfu("", 58265);
            byte[] b = System.Text.Encoding.BigEndianUnicode.GetBytes(jb);
            char e = default(char);
            for (int c = jbzaiw.upnwfu(0); c < b.Length; c += jbzaiw.upnwfu(5))
            {
                // Each byte becomes one character holding that byte's value, so the result has one
                // character per encoded byte after the starting string.
                char d = (char)b[c];
                a += d.ToString();
                if ((c + jbzaiw.upnwfu(1)) < b.Length)
                {
                    e = (char)b[c + jbzaiw.upnwfu(1)];
                    a += e.ToString();
                }
            }
            return a;
        }
    }
}
