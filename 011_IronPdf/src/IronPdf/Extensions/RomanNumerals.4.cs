/*
 * Formats integers as additive-subtractive numerals from a static symbol table. A negative number
 * gets a prefix character and is negated. Numbers above a threshold have their quotient by a
 * divisor formatted recursively between two marker characters, and only the remainder continues.
 * The main loop walks the table from index zero: it repeats each symbol while it fits, then looks
 * ahead to the next entry flagged Subtractive and, if that entry's value closes the gap, writes a
 * subtractive pair. This greedy scheme relies on the table running from the largest value
 * downward.
 */
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal class RomanNumerals
    {
        /// <summary>
        /// Filled only by the static constructor, at the indices its constants select, and
        /// read-only afterwards.
        /// </summary>
        private static readonly Symbol[] symbols;

        static RomanNumerals()
        {
            Symbol[] table = new Symbol[lvmxrj.dykfqh(31)];
            table[lvmxrj.dykfqh(0)] = new Symbol((char)lvmxrj.dykfqh(155), lvmxrj.dykfqh(39), lvmxrj.dykfqh(0) != 0);
            table[lvmxrj.dykfqh(1)] = new Symbol((char)lvmxrj.dykfqh(57), lvmxrj.dykfqh(1108), lvmxrj.dykfqh(0) != 0);
            table[lvmxrj.dykfqh(7)] = new Symbol((char)lvmxrj.dykfqh(147), lvmxrj.dykfqh(57), lvmxrj.dykfqh(1) != 0);
            table[lvmxrj.dykfqh(18)] = new Symbol((char)lvmxrj.dykfqh(48), lvmxrj.dykfqh(104), lvmxrj.dykfqh(0) != 0);
            table[lvmxrj.dykfqh(8)] = new Symbol((char)lvmxrj.dykfqh(50), lvmxrj.dykfqh(13), lvmxrj.dykfqh(1) != 0);
            table[lvmxrj.dykfqh(32)] = new Symbol((char)lvmxrj.dykfqh(164), lvmxrj.dykfqh(32), lvmxrj.dykfqh(0) != 0);
            table[lvmxrj.dykfqh(30)] = new Symbol((char)lvmxrj.dykfqh(152), lvmxrj.dykfqh(1), lvmxrj.dykfqh(1) != 0);
            symbols = table;
        }

        public static string Format(int number)
        {
            return FormatCore(number);
        }

        public static string FormatCore(int number)
        {
            StringBuilder builder = new StringBuilder();
            if (number < lvmxrj.dykfqh(0))
            {
                builder.Append((char)lvmxrj.dykfqh(64));
                number = -number;
            }

            if (number > lvmxrj.dykfqh(1824))
            {
                builder.Append((char)lvmxrj.dykfqh(410));
                // The recursion formats the quotient with the same rules, so a large quotient can
                // nest markers again.
                builder.Append(FormatCore(number / lvmxrj.dykfqh(39)));
                builder.Append((char)lvmxrj.dykfqh(410));
                // Keeps only the remainder, number modulo the divisor, for the main loop.
                number -= number / lvmxrj.dykfqh(39) * lvmxrj.dykfqh(39);
            }

            int index = lvmxrj.dykfqh(0);
            while (true)
            {
                Symbol symbol = symbols[index];
                // Greedy step: appends the current symbol as many times as its value fits,
                // subtracting each time.
                for (; number >= symbol.Value; number -= symbol.Value)
                    builder.Append(symbol.Character);
                // Exits once the value is used up, so the look-ahead below runs only while
                // something remains.
                if (number <= lvmxrj.dykfqh(0))
                    break;

                // Scans forward past non-subtractive entries to find the next symbol allowed in
                // front of a larger one.
                int next = index;
                do
                {
                    next += lvmxrj.dykfqh(1);
                }
                while (!symbols[next].Subtractive);

                // With current value V and subtractive value s, a remainder n where n + s >= V is
                // written as the s character followed by the V character, and V - s is subtracted.
                if (number + symbols[next].Value >= symbol.Value)
                {
                    builder.Append(symbols[next].Character).Append(symbol.Character);
                    number -= symbol.Value - symbols[next].Value;
                }
                // Moves to the next table entry whether or not a pair was written.
                index += lvmxrj.dykfqh(1);
            }
            return builder.ToString();
        }

        public static string Format(int number, bool lowerCase)
        {
            return lowerCase ? Format(number) : FormatUpper(number);
        }

        public static string FormatUpper(int number)
        {
            return FormatCore(number).ToUpper(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One table entry: the output character, its numeric value, and whether it may precede a
        /// larger symbol.
        /// </summary>
        internal class Symbol
        {
            public char Character;
            public bool Subtractive;
            public int Value;

            internal Symbol(char character, int value, bool subtractive)
            {
                Character = character;
                Value = value;
                Subtractive = subtractive;
            }
        }
    }
}
