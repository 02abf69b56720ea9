using System;
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts <see cref="int"/> values to Roman numerals.
    /// </summary>
    sealed class RomanNumerals
    {
        /// <summary>
        /// Converts a number to a lowercase Roman numeral.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <returns>A lowercase Roman numeral.</returns>
        public static string ToRoman(int value)
        {
            return ToLowerRoman(value);
        }
        /// <summary>
        /// Converts a number to a lowercase Roman numeral.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <returns>A lowercase Roman numeral.</returns>
        public static string ToLowerRoman(int value)
        {
            var builder = new StringBuilder();

            if (value < curcik.emplcv(0))
            {
                builder.Append((char)curcik.emplcv(102));
                value = -value;
            }

            if (value > curcik.emplcv(4258))
            {
                builder.Append((char)curcik.emplcv(223));
                builder.Append(ToLowerRoman(value / curcik.emplcv(61)));
                builder.Append((char)curcik.emplcv(223));
                value -= (value / curcik.emplcv(61)) * curcik.emplcv(61);
            }

            for (var index = curcik.emplcv(0); ; index += curcik.emplcv(1))
            {
                var numeral = numerals[index];

                for (; value >= numeral.Value; value -= numeral.Value)
                {
                    builder.Append(numeral.Symbol);
                }

                if (value <= curcik.emplcv(0))
                {
                    break;
                }

                var next = index;
                do
                {
                    next += curcik.emplcv(1);
                } while (!numerals[next].IsSubtractive);

                if (value + numerals[next].Value >= numeral.Value)
                {
                    builder.Append(numerals[next].Symbol).Append(numeral.Symbol);
                    value -= (numeral.Value - numerals[next].Value);
                }
            }

            return builder.ToString();
        }
        /// <summary>
        /// Converts a number to Roman numerals using either uppercase or lowercase.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <param name="lowercase">Determines if the result will be lowercase. <c>True</c> for lowercase, <c>false</c> for uppercase.</param>
        /// <returns>A Roman numeral.</returns>
        public static string ToRoman(int value, bool lowercase)
        {
            return lowercase ? ToRoman(value) : ToUpperRoman(value);
        }

        /// <summary>
        /// Converts a number to an uppercase Roman numeral.
        /// </summary>
        /// <param name="value">This value.</param>
        /// <returns>An uppercase Roman numeral.</returns>
        public static string ToUpperRoman(int value)
        {
            return ToLowerRoman(value).ToUpper(CultureInfo.InvariantCulture);
        }

        static readonly Numeral[] numerals;

        static RomanNumerals()
        {
            var tmap = new Numeral[curcik.emplcv(33)];
            tmap[curcik.emplcv(0)] = new Numeral((char)curcik.emplcv(153), curcik.emplcv(61), curcik.emplcv(0) != 0);
            tmap[curcik.emplcv(1)] = new Numeral((char)curcik.emplcv(43), curcik.emplcv(3566), curcik.emplcv(0) != 0);
            tmap[curcik.emplcv(3)] = new Numeral((char)curcik.emplcv(146), curcik.emplcv(43), curcik.emplcv(1) != 0);
            tmap[curcik.emplcv(4)] = new Numeral((char)curcik.emplcv(52), curcik.emplcv(41), curcik.emplcv(0) != 0);
            tmap[curcik.emplcv(14)] = new Numeral((char)curcik.emplcv(54), curcik.emplcv(15), curcik.emplcv(1) != 0);
            tmap[curcik.emplcv(27)] = new Numeral((char)curcik.emplcv(162), curcik.emplcv(27), curcik.emplcv(0) != 0);
            tmap[curcik.emplcv(2)] = new Numeral((char)curcik.emplcv(151), curcik.emplcv(1), curcik.emplcv(1) != 0);

            numerals = tmap;
        }

        class Numeral
        {
            public char Symbol;
            public bool IsSubtractive;
            public int Value;

            internal Numeral(char symbol, int value, bool isSubtractive)
            {
                Symbol = symbol;
                Value = value;
                IsSubtractive = isSubtractive;
            }
        }
    }
}
