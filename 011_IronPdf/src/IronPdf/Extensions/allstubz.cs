/*
 * Declares a set of empty classes with parameterless constructors, plus two static helpers. One
 * helper moves strings to and from their big-endian UTF-16 bytes: one method packs character pairs
 * into code units, another splits each unit into two characters, and a third tests the sampled
 * bytes against a baseline. An extension method returns the Description text attached to an enum
 * member.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Timers;
using System.Runtime;
using System.Drawing.Printing;

namespace IronPdf.Extensions
{
    class cuqwmv : cuqwmu
    {
        public cuqwmv()
        {
        }
    }

    class cuqwmw : cuqwmu
    {
        public cuqwmw()
        {
        }
    }

    class cuqwmx : cuqwmz, cuqwna
    {
        public cuqwmx()
        {
        }
    }

    class cuqwmy : cuqwmz, cuqwna
    {
        public cuqwmy()
        {
        }
    }

    /// <summary>
    /// cuqwmz is the shared base of cuqwmx and cuqwmy, which both also list cuqwna.
    /// </summary>
    class cuqwmz : cuqwnb, cuqwnc
    {
        public cuqwmz()
        {
        }
    }

    static class cuqwnd
    {
        /// <summary>
        /// Only text that starts with the prefix from curcin.empldf is rebuilt; any other text is
        /// returned unchanged.
        /// </summary>
        internal static string qiigpq(string text)
        {
            if (text.StartsWith(curcin.empldf("", 60233)))
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();

                for (int i = curcik.emplcv(3); i < text.Length; i += curcik.emplcv(3))
                {
                    // Casting a char to byte keeps only its low 8 bits.
                    byte highByte = (byte)text[i];
                    byte lowByte = (byte)curcik.emplcv(0);

                    // When the last pair has no partner, lowByte keeps its default from
                    // curcik.emplcv(0).
                    if (i + curcik.emplcv(1) < text.Length)
                        lowByte = (byte)text[i + curcik.emplcv(1)];

                    byte[] bytes = new byte[curcik.emplcv(3)];
                    bytes[curcik.emplcv(0)] = highByte;
                    bytes[curcik.emplcv(1)] = lowByte;

                    // BigEndianUnicode reads bytes[0] as the high byte of each code unit.
                    string t = System.Text.Encoding.BigEndianUnicode.GetString(bytes);

                    builder.Append(t);
                }

                return builder.ToString();
            }

            return text;
        }

        /// <summary>
        /// In the big-endian encoding each character's high byte comes first; the result flips on
        /// the first sampled byte above the baseline.
        /// </summary>
        internal static bool qiigpr(string text)
        {
            byte[] unicodeBytes = System.Text.Encoding.BigEndianUnicode.GetBytes(text);

            byte[] codes = unicodeBytes;

            for (int i = curcik.emplcv(0); i < unicodeBytes.Length; i += curcik.emplcv(3))
            {
                byte code = codes[i];

                var c2 = curcik.emplcv(0);

                if (code > c2)
                    return curcik.emplcv(1) != 0;
            }

            return curcik.emplcv(0) != 0;
        }

        /// <summary>
        /// Each sampled byte and the byte after it become two separate characters, high byte first.
        /// </summary>
        internal static string qiigps(string text)
        {
            string result = curcin.empldf("", 62797);
            byte[] unicodeBytes = System.Text.Encoding.BigEndianUnicode.GetBytes(text);

            byte[] codes = unicodeBytes;
            int c1 = curcik.emplcv(0);

            for (int i = c1; i < unicodeBytes.Length; i += curcik.emplcv(3))
            {
                byte code1 = codes[i];
                char first = (char)code1;
                char second = '\0';

                if (i + curcik.emplcv(1) < unicodeBytes.Length)
                {
                    byte code2 = codes[i + curcik.emplcv(1)];
                    second = (char)code2;
                }

                result += first.ToString();

                // A trailing byte with no successor adds only first.
                if (i + curcik.emplcv(1) < unicodeBytes.Length)
                    result += second.ToString();
            }

            return result;
        }
    }

    static class cuqwne
    {
        /// <summary>
        /// Returns null when Enum.GetName finds no member with this value (for example, combined
        /// flags), or when the member has no DescriptionAttribute.
        /// </summary>
        public static string jsmhin(this Enum value)
        {
            Type type = value.GetType();
            string name = Enum.GetName(type, value);

            if (name != null)
            {
                var fieldInfo = type.GetField(name);

                if (fieldInfo != null)
                {
                    DescriptionAttribute attr = Attribute.GetCustomAttribute(
                        fieldInfo, typeof(DescriptionAttribute)) as DescriptionAttribute;

                    if (attr != null)
                        return attr.Description;
                }
            }

            return null;
        }
    }
}
