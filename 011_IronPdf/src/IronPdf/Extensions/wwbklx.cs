/*
 * Turns text, a three-part color and small integer codes into strings built from fixed values. The
 * static constructor fills a shared string table indexed by character code, first in ranges and
 * then by patching single slots. nhupvp(string) reads that table for codes below a bound and
 * writes a numeric escape for every other character. The color overload writes three components in
 * a fixed radix after a prefix, and the int overload picks one fixed string per code.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class wwbklx
    {
        /// <summary>
        /// Holds the output text for each character code below the bound used by nhupvp(string); it
        /// is filled only in the static constructor.
        /// </summary>
        private static readonly string[] qvxkll;
    
        static wwbklx()
        {
            string[] array = new string[wwbpct.dulxbi(16)];
            qvxkll = array;
            // Three consecutive ranges are filled in turn: the first two with format strings that
            // embed the index, the third with the character whose code equals the index.
            for (int i = wwbpct.dulxbi(0); i < wwbpct.dulxbi(14); i += wwbpct.dulxbi(1))
            {
                qvxkll[i] = string.Format(wwbpcs.dulxbi(287959), (object)i);
            }
            for (int j = wwbpct.dulxbi(14); j < wwbpct.dulxbi(36); j += wwbpct.dulxbi(1))
            {
                qvxkll[j] = string.Format(wwbpcs.dulxbi(287918), (object)j);
            }
            for (int k = wwbpct.dulxbi(36); k < wwbpct.dulxbi(65); k += wwbpct.dulxbi(1))
            {
                qvxkll[k] = ((char)k).ToString();
            }
            // These single-slot assignments run after the range loops, so they replace whatever
            // those loops wrote at the same indices.
            qvxkll[wwbpct.dulxbi(31)] = wwbpcs.dulxbi(287910);
            qvxkll[wwbpct.dulxbi(112)] = wwbpcs.dulxbi(287904);
            qvxkll[wwbpct.dulxbi(14)] = wwbpcs.dulxbi(287935);
            qvxkll[wwbpct.dulxbi(45)] = wwbpcs.dulxbi(287927);
            qvxkll[wwbpct.dulxbi(48)] = wwbpcs.dulxbi(287884);
            qvxkll[wwbpct.dulxbi(96)] = wwbpcs.dulxbi(287883);
            for (int index = wwbpct.dulxbi(65); index < wwbpct.dulxbi(16); index += wwbpct.dulxbi(1))
            {
                qvxkll[index] = string.Format(wwbpcs.dulxbi(287873), (object)index);
            }
        }

        /// <summary>
        /// Escapes each character on its own; a null text throws at text.Length and an empty text
        /// yields an empty string. A char below the bound is looked up in qvxkll, and a slot left
        /// null adds nothing because StringBuilder.Append ignores a null string. Any other char
        /// becomes the prefix, its decimal code and a closing char, so code 233, if not below the
        /// bound, emits the prefix, the digits 233 and then the closer.
        /// </summary>
        public static string nhupvp(string text)
        {
            int length = text.Length;
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            for (int i = wwbpct.dulxbi(0); i < length; i += wwbpct.dulxbi(1))
            {
                char c = text[i];
                if (c < wwbpct.dulxbi(16))
                {
                    stringBuilder.Append(qvxkll[c]);
                }
                else
                {
                    stringBuilder.Append(wwbpcs.dulxbi(287902)).Append((int)c).Append((char)wwbpct.dulxbi(67));
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Writes the prefix, then bjepox, bjepow and bjepov in that order, each through
        /// Convert.ToString in the radix from wwbpct.dulxbi(35), which must be 2, 8, 10 or 16 or
        /// the call throws. A component below the threshold gets one padding character before its
        /// digits.
        /// </summary>
        public static string nhupvp(wwbjwr color)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(wwbpcs.dulxbi(287899));
            if (color.bjepox < wwbpct.dulxbi(35))
            {
                stringBuilder.Append((char)wwbpct.dulxbi(101));
            }
            stringBuilder.Append(Convert.ToString(color.bjepox, wwbpct.dulxbi(35)));
            if (color.bjepow < wwbpct.dulxbi(35))
            {
                stringBuilder.Append((char)wwbpct.dulxbi(101));
            }
            stringBuilder.Append(Convert.ToString(color.bjepow, wwbpct.dulxbi(35)));
            if (color.bjepov < wwbpct.dulxbi(35))
            {
                stringBuilder.Append((char)wwbpct.dulxbi(101));
            }
            stringBuilder.Append(Convert.ToString(color.bjepov, wwbpct.dulxbi(35)));
            return stringBuilder.ToString();
        }

        public static string nhupvp(int code)
        {
            // Codes 3 and 8 share one result; any code outside 0 to 8 returns an empty string
            // rather than throwing.
            switch (code)
            {
                case 0:
                    return wwbpcs.dulxbi(287893);
                case 1:
                    return wwbpcs.dulxbi(287888);
                case 2:
                    return wwbpcs.dulxbi(288105);
                case 3:
                case 8:
                    return wwbpcs.dulxbi(288103);
                case 4:
                    return wwbpcs.dulxbi(288127);
                case 5:
                    return wwbpcs.dulxbi(288123);
                case 6:
                    return wwbpcs.dulxbi(288112);
                case 7:
                    return wwbpcs.dulxbi(288073);
                default:
                    return string.Empty;
            }
        }
    }

}
