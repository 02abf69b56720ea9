/*
 * Converts an integer to a Roman-numeral string by walking a fixed table of letters from first
 * entry to last, writing each letter greedily and adding subtractive pairs where a prefixable
 * letter fits. A static constructor fills the table once. The two-argument ToRoman and the
 * case-named wrappers all route to the single-argument ToRoman, and only ToRomanUpperCase changes
 * the case.
 */
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class RomanNumeralFormatter
    {
        /// <summary>
        /// One table entry: the letter to write, the amount it takes off the remaining value, and
        /// whether it may stand before a larger letter in a subtractive pair.
        /// </summary>
        internal class Numeral
        {

            public char Letter;

            public bool CanPrefix;

            public int Value;
            internal Numeral(char letter, int value, bool canPrefix)
            {
                this.Letter = letter;

                this.CanPrefix = canPrefix;

                this.Value = value;
            }
        }
        /// <summary>
        /// ToRoman reads this in index order, so the order set in the static constructor decides
        /// which letter is tried first.
        /// </summary>
        private static readonly Numeral[] Numerals;

        static RomanNumeralFormatter()
        {
            // Entries are assigned by index, not in sequence, so ToRoman walks the array order and
            // not the order of these statements.
            Numeral[] numerals = new Numeral[jbzaiw.upnwfu(35)];
            numerals[jbzaiw.upnwfu(0)] = new Numeral((char)jbzaiw.upnwfu(154), jbzaiw.upnwfu(263), jbzaiw.upnwfu(0) != 0);
            numerals[jbzaiw.upnwfu(1)] = new Numeral((char)jbzaiw.upnwfu(42), jbzaiw.upnwfu(1181), jbzaiw.upnwfu(0) != 0);
            numerals[jbzaiw.upnwfu(5)] = new Numeral((char)jbzaiw.upnwfu(146), jbzaiw.upnwfu(42), jbzaiw.upnwfu(1) != 0);
            numerals[jbzaiw.upnwfu(6)] = new Numeral((char)jbzaiw.upnwfu(71), jbzaiw.upnwfu(103), jbzaiw.upnwfu(0) != 0);
            numerals[jbzaiw.upnwfu(2)] = new Numeral((char)jbzaiw.upnwfu(73), jbzaiw.upnwfu(16), jbzaiw.upnwfu(1) != 0);
            numerals[jbzaiw.upnwfu(28)] = new Numeral((char)jbzaiw.upnwfu(163), jbzaiw.upnwfu(28), jbzaiw.upnwfu(0) != 0);
            numerals[jbzaiw.upnwfu(34)] = new Numeral((char)jbzaiw.upnwfu(151), jbzaiw.upnwfu(1), jbzaiw.upnwfu(1) != 0);
            Numerals = numerals;
        }

        ///<summary>
        ///Format variable as Roman numeral in lower case
        ///</summary>
        ///<param name="value">Your value</param>
        public static string ToRomanLowerCase(int value)
        {
            return ToRoman(value);
        }

        ///<summary>
        ///Format variable as Roman numeral
        ///</summary>
        ///<param name="value">Your value</param>
        public static string ToRoman(int value)
        {
            StringBuilder output = new StringBuilder();
            // A negative input gets a leading sign character and is then formatted by its
            // magnitude.
            if (value < jbzaiw.upnwfu(0))
            {
                output.Append((char)jbzaiw.upnwfu(52));
                value = -value;
            }
            // Above the threshold, the quotient is formatted recursively and placed between two
            // marker characters. Only the remainder then goes through the table below.
            if (value > jbzaiw.upnwfu(1894))
            {
                output.Append((char)jbzaiw.upnwfu(410));
                output.Append(ToRoman(value / jbzaiw.upnwfu(263)));
                output.Append((char)jbzaiw.upnwfu(410));
                value -= (value / jbzaiw.upnwfu(263)) * jbzaiw.upnwfu(263);
            }
            for (int i = 0; i < Numerals.Length; i++)
            {
                Numeral numeral = Numerals[i];
                // Repeats the letter as many times as its value fits, which builds the additive
                // part.
                while (value >= numeral.Value)
                {
                    output.Append(numeral.Letter);

                    value -= numeral.Value;
                }
                // The loop stops early once nothing is left to format.
                if (value > jbzaiw.upnwfu(0))
                {
                    var j = i;
                    // Scans forward to the next entry marked CanPrefix, which becomes the
                    // subtractive prefix.
                    while (!Numerals[j += jbzaiw.upnwfu(1)].CanPrefix)
                        ;

                    // With entry value V, prefix value P and remainder r, the pair is written when
                    // r + P >= V, leaving r - (V - P). For example, V=50, P=10 and r=45 writes the
                    // pair and leaves 5.
                    if (value + Numerals[j].Value >= numeral.Value)
                    {
                        output.Append(Numerals[j].Letter).Append(numeral.Letter);

                        value -= numeral.Value - Numerals[j].Value;
                    }
                }
                else
                {
                    break;
                }
            }
            return output.ToString();
        }

        ///<summary>
        ///Format variable as Roman numeral
        ///</summary>
        ///<param name="value">Your value</param>
        ///<param name="lowerCase">Sets case to lower-case.</param>
        public static string ToRoman(int value, bool lowerCase)
        {
            if (lowerCase)
            {
                return ToRomanLowerCase(value);
            }

            return ToRomanUpperCase(value);
        }

        ///<summary>
        ///Format variable as Roman numeral in upper case
        ///</summary>
        ///<param name="value">Your value</param>
        public static string ToRomanUpperCase(int value)
        {
            // The invariant culture keeps the upper-casing the same whatever the current culture
            // is.
            return ToRoman(value).ToUpper(CultureInfo.InvariantCulture);
        }

    }
}
