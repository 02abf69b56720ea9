/*
 * Turns text and colour values into strings built from fixed pieces. A static constructor fills a
 * lookup table with one string per character code. abafnn uses that table for low character codes
 * and writes any other character as its decimal code between a fixed prefix and a closing
 * character. abafno joins the three colour components, each written in a fixed base, and abafnp
 * maps small integer codes to fixed strings.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class curauc
    {
        /// <summary>
        /// Lookup table indexed by character code, filled once by the static constructor and only
        /// read after that.
        /// </summary>
        private static readonly string[] klwqau;

        /// <summary>
        /// The steps run in order and later writes replace earlier ones, so moving a loop or a
        /// fixed assignment changes the table's contents.
        /// </summary>
        static curauc()
        {
            klwqau = new string[curcik.emplcv(17)];
            for (int code = curcik.emplcv(0); code < curcik.emplcv(15); code += curcik.emplcv(1))
                klwqau[code] = string.Format(curcin.empldf("", 59434), code);
            for (int code = curcik.emplcv(15); code < curcik.emplcv(36); code += curcik.emplcv(1))
                klwqau[code] = string.Format(curcin.empldf("", 58567), code);
            for (int code = curcik.emplcv(36); code < curcik.emplcv(40); code += curcik.emplcv(1))
                klwqau[code] = ((char)code).ToString();
            // These fixed entries replace whatever the earlier loops stored at these indexes; any
            // of them inside the final loop's range would be replaced again by that loop.
            klwqau[curcik.emplcv(32)] = curcin.empldf("", 59538);
            klwqau[curcik.emplcv(15)] = curcin.empldf("", 62043);
            klwqau[curcik.emplcv(76)] = curcin.empldf("", 62837);
            klwqau[curcik.emplcv(98)] = curcin.empldf("", 60716);
            klwqau[curcik.emplcv(50)] = curcin.empldf("", 57744);
            klwqau[curcik.emplcv(113)] = curcin.empldf("", 57378);
            // Runs after the fixed assignments and writes a formatted code string into each index
            // from its lower bound up to, but not including, the table length.
            for (int code = curcik.emplcv(40); code < curcik.emplcv(17); code += curcik.emplcv(1))
                klwqau[code] = string.Format(curcin.empldf("", 58994), code);
        }

        /// <summary>
        /// Walks the text one UTF-16 unit at a time, so a surrogate pair becomes two separate
        /// entries. Empty text gives an empty string, and null text throws when its Length is read.
        /// </summary>
        public static string abafnn(string text)
        {
            StringBuilder builder = new StringBuilder();
            for (int length = text.Length, index = curcik.emplcv(0); index < length; index += curcik.emplcv(1))
            {
                char ch = text[index];
                // This bound is the same expression used for the table's length, so every
                // character that reaches the lookup has an index inside the table.
                if (ch < curcik.emplcv(17))
                    builder.Append(klwqau[ch]);
                else
                    builder.Append(curcin.empldf("", 63263)).Append((int)ch).Append((char)curcik.emplcv(49));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Writes the three components in the order gkffte, gkfftd, gkfftc after a fixed prefix.
        /// Convert.ToString only accepts bases 2, 8, 10 and 16, so any other base throws
        /// ArgumentException.
        /// </summary>
        public static string abafno(curaew color)
        {
            StringBuilder builder = new StringBuilder(curcin.empldf("", 60808));
            // A value below the base has only one digit in that base, so one character is added
            // before it and each component takes at least two characters.
            if (color.gkffte < curcik.emplcv(35))
                builder.Append((char)curcik.emplcv(103));
            builder.Append(Convert.ToString(color.gkffte, curcik.emplcv(35)));
            if (color.gkfftd < curcik.emplcv(35))
                builder.Append((char)curcik.emplcv(103));
            builder.Append(Convert.ToString(color.gkfftd, curcik.emplcv(35)));
            if (color.gkfftc < curcik.emplcv(35))
                builder.Append((char)curcik.emplcv(103));
            builder.Append(Convert.ToString(color.gkfftc, curcik.emplcv(35)));
            return builder.ToString();
        }

        /// <summary>
        /// Codes 3 and 8 give the same string. Any code outside 0 to 8, including a negative one,
        /// gives string.Empty.
        /// </summary>
        public static string abafnp(int code)
        {
            switch (code)
            {
                case 0:
                    return curcin.empldf("", 60290);
                case 1:
                    return curcin.empldf("", 63687);
                case 2:
                    return curcin.empldf("", 63449);
                case 3:
                case 8:
                    return curcin.empldf("", 61723);
                case 4:
                    return curcin.empldf("", 61768);
                case 5:
                    return curcin.empldf("", 58557);
                case 6:
                    return curcin.empldf("", 62990);
                case 7:
                    return curcin.empldf("", 59075);
                default:
                    return string.Empty;
            }
        }
    }
} // namespace
