/*
 * Formats an integer as a numeral string built from a static table of entries, each holding a
 * symbol, a value and a subtractive flag. otcqnu writes a sign character for negative input. It
 * renders large magnitudes as a recursively formatted quotient between two marker characters,
 * followed by the remainder. It then walks the table greedily, repeating each symbol while its
 * value fits, and writes a prefix-symbol pair when the rest is close enough to the current value.
 * otcqnt and otcqnv(true) return that text, while otcqnw and otcqnv(false) upper-case it with the
 * invariant culture.
 */
using System.Text;
using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class wxezns
    {
        /// <summary>
        /// otcqnu reads this table in index order and looks ahead for the next subtractive entry,
        /// so slot order decides both the greedy order and which pair is tried.
        /// </summary>
        static wxezns()
        {
            wxezns.qnynkl[] table = new wxezns.qnynkl[wxfbbf.ohecwr(35)];
            table[wxfbbf.ohecwr(0)] = new wxezns.qnynkl((char)wxfbbf.ohecwr(161), wxfbbf.ohecwr(149), wxfbbf.ohecwr(0) != 0);
            table[wxfbbf.ohecwr(1)] = new wxezns.qnynkl((char)wxfbbf.ohecwr(48), wxfbbf.ohecwr(3559), wxfbbf.ohecwr(0) != 0);
            table[wxfbbf.ohecwr(6)] = new wxezns.qnynkl((char)wxfbbf.ohecwr(143), wxfbbf.ohecwr(48), wxfbbf.ohecwr(1) != 0);
            table[wxfbbf.ohecwr(7)] = new wxezns.qnynkl((char)wxfbbf.ohecwr(67), wxfbbf.ohecwr(100), wxfbbf.ohecwr(0) != 0);
            table[wxfbbf.ohecwr(2)] = new wxezns.qnynkl((char)wxfbbf.ohecwr(69), wxfbbf.ohecwr(17), wxfbbf.ohecwr(1) != 0);
            table[wxfbbf.ohecwr(29)] = new wxezns.qnynkl((char)wxfbbf.ohecwr(170), wxfbbf.ohecwr(29), wxfbbf.ohecwr(0) != 0);
            table[wxfbbf.ohecwr(5)] = new wxezns.qnynkl((char)wxfbbf.ohecwr(148), wxfbbf.ohecwr(1), wxfbbf.ohecwr(1) != 0);
            wxezns.numerals = table;
        }
        public static string otcqnt(int number)
        {
            return (otcqnu(number));
        }
        public static string otcqnu(int number)
        {
            StringBuilder builder = new StringBuilder();
            if (number < wxfbbf.ohecwr(0))
            {
                builder.Append((char)wxfbbf.ohecwr(97));
                number = -number;
            }
            // Above the threshold the quotient is formatted recursively and wrapped in marker
            // characters. Only the remainder goes on to the table walk below.
            if (number > wxfbbf.ohecwr(4250))
            {
                builder.Append((char)wxfbbf.ohecwr(216));
                builder.Append(otcqnu(number / wxfbbf.ohecwr(149)));
                builder.Append((char)wxfbbf.ohecwr(216));
                number -= number / wxfbbf.ohecwr(149) * wxfbbf.ohecwr(149);
            }
            // The loop has no upper bound and ends only at the break, so it relies on the table
            // entries to bring number down to zero.
            for (int index = wxfbbf.ohecwr(0); ; index += wxfbbf.ohecwr(1))
            {
                wxezns.qnynkl numeral = numerals[index];
                for (; number >= numeral.khaiwf; number -= numeral.khaiwf)
                {
                    builder.Append(numeral.khaiwd);
                }
                if (number <= wxfbbf.ohecwr(0))
                {
                    break;
                }
                // Scans forward to the next entry flagged subtractive, which becomes the prefix
                // written before the current symbol.
                int next = index;
                do
                {
                    next += wxfbbf.ohecwr(1);
                }
                while (!numerals[next].khaiwe);
                // The pair is written when the remainder plus the prefix's value reaches the
                // current value. number then drops by their difference, and the walk moves on to
                // the next entry.
                if (number + numerals[next].khaiwf >= numeral.khaiwf)
                {
                    builder.Append(numerals[next].khaiwd).Append(numeral.khaiwd);
                    number -= numeral.khaiwf - numerals[next].khaiwf;
                }
            }
            return (builder.ToString());
        }
        public static string otcqnv(int number, bool lowerCase)
        {
            if (lowerCase)
            {
                return (otcqnt(number));
            }
            return (otcqnw(number));
        }
        public static string otcqnw(int number)
        {
            string text;
            text = otcqnu(number);
            return (text.ToUpper(CultureInfo.InvariantCulture));
        }
        private static readonly wxezns.qnynkl[] numerals;
        /// <summary>
        /// One table entry: khaiwd is the symbol written, khaiwf its value, and khaiwe whether it
        /// can act as a subtractive prefix.
        /// </summary>
        internal class qnynkl
        {
            internal qnynkl(char symbol, int value, bool subtractive)
            {
                khaiwd = symbol;
                khaiwf = value;
                khaiwe = subtractive;
            }
            public char khaiwd;
            public bool khaiwe;
            public int khaiwf;
        }
    }
}
