/*
 * Formats values as text for the output. fsgrnq turns a colour into a prefixed string of three
 * channel numbers in a fixed radix, and fsgrnr maps small integer codes to fixed strings. A static
 * table of per-index strings is built once from formatted patterns, single characters and a few
 * overrides.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class mumeii
    {
        static mumeii()
        {
            // Fills the table in ranges. Later assignments win over earlier ones for the same
            // index, and every bound must stay within the array length, or the type fails to
            // initialise.
            mumeii.characterStrings = new string[mumfwq.eyypbk(19)];
            for (int i = mumfwq.eyypbk(0); i < mumfwq.eyypbk(17); i += mumfwq.eyypbk(1))
            {
                mumeii.characterStrings[i] = string.Format(mumfwt.eyypbu("", 62135), i);
            }
            for (int i = mumfwq.eyypbk(17); i < mumfwq.eyypbk(38); i += mumfwq.eyypbk(1))
            {
                mumeii.characterStrings[i] = string.Format(mumfwt.eyypbu("", 57897), i);
            }
            for (int i = mumfwq.eyypbk(38); i < mumfwq.eyypbk(41); i += mumfwq.eyypbk(1))
            {
                mumeii.characterStrings[i] = ((char)i).ToString();
            }
            mumeii.characterStrings[mumfwq.eyypbk(34)] = mumfwt.eyypbu("", 62258);
            mumeii.characterStrings[mumfwq.eyypbk(17)] = mumfwt.eyypbu("", 61392);
            mumeii.characterStrings[mumfwq.eyypbk(65)] = mumfwt.eyypbu("", 62905);
            mumeii.characterStrings[mumfwq.eyypbk(93)] = mumfwt.eyypbu("", 61383);
            mumeii.characterStrings[mumfwq.eyypbk(109)] = mumfwt.eyypbu("", 62575);
            mumeii.characterStrings[mumfwq.eyypbk(43)] = mumfwt.eyypbu("", 58481);
            for (int i = mumfwq.eyypbk(41); i < mumfwq.eyypbk(19); i += mumfwq.eyypbk(1))
            {
                mumeii.characterStrings[i] = string.Format(mumfwt.eyypbu("", 61296), i);
            }
        }

        /// <summary>
        /// Each channel below the radix would print as one digit, so a pad character is added first
        /// and every channel then takes at least two characters. The three channels are written in
        /// the order daawvb, daawva, daawuz.
        /// </summary>
        public static string fsgrnq(mumdtc color)
        {
            StringBuilder builder = new StringBuilder(mumfwt.eyypbu("", 59182));
            if (color.daawvb < mumfwq.eyypbk(37))
            {
                builder.Append((char)mumfwq.eyypbk(98));
            }
            builder.Append(Convert.ToString(color.daawvb, mumfwq.eyypbk(37)));
            if (color.daawva < mumfwq.eyypbk(37))
            {
                builder.Append((char)mumfwq.eyypbk(98));
            }
            builder.Append(Convert.ToString(color.daawva, mumfwq.eyypbk(37)));
            if (color.daawuz < mumfwq.eyypbk(37))
            {
                builder.Append((char)mumfwq.eyypbk(98));
            }
            builder.Append(Convert.ToString(color.daawuz, mumfwq.eyypbk(37)));
            return builder.ToString();
        }

        /// <summary>
        /// Codes 3 and 8 share one string, and any code outside 0 to 8 gives an empty string rather
        /// than an error.
        /// </summary>
        public static string fsgrnr(int code)
        {
            switch (code)
            {
                case 0:
                    return mumfwt.eyypbu("", 59904);
                case 1:
                    return mumfwt.eyypbu("", 58993);
                case 2:
                    return mumfwt.eyypbu("", 60424);
                case 3:
                case 8:
                    return mumfwt.eyypbu("", 59853);
                case 4:
                    return mumfwt.eyypbu("", 61665);
                case 5:
                    return mumfwt.eyypbu("", 62697);
                case 6:
                    return mumfwt.eyypbu("", 63227);
                case 7:
                    return mumfwt.eyypbu("", 63367);
            }
            return string.Empty;
        }

        private static readonly string[] characterStrings;
    }
}
