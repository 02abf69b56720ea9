/*
 * Builds Roman-numeral-style strings from integers by greedy subtraction over a static table of
 * RomanDigit entries, each holding a character, a value and a flag for whether it may stand as a
 * subtractive prefix. ToRomanString does the conversion. ToRoman and ToRomanLowerCase only route
 * to it, and ToRomanUpperCase passes its result through invariant-culture ToUpper. The static
 * constructor fills the table once, and every call reads it.
 */
using System.Globalization;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class RomanNumerals
    {
        private static readonly RomanDigit[] Digits;

        public static string ToRomanLowerCase(int num) {
            return ToRomanString(num);
        }

        public static string ToRomanString(int num) {
            var result = new StringBuilder();
            // A negative input gets a leading marker character and is then converted as its
            // magnitude.
            if (num < ywnjqh.llstbb(0)) {
                result.Append((char)ywnjqh.llstbb(97));
                num = -num;
            }
            // Above a threshold, the quotient by the multiplier is rendered recursively between
            // two marker characters, and only the remainder continues into the table loop.
            if (num > ywnjqh.llstbb(4490)) {
                result.Append((char)ywnjqh.llstbb(197));
                result.Append(ToRomanString(num / ywnjqh.llstbb(1760)));
                result.Append((char)ywnjqh.llstbb(197));
                num -= num / ywnjqh.llstbb(1760) * ywnjqh.llstbb(1760);
            }
            int i = ywnjqh.llstbb(0);
            while (true) {
                var c = Digits[i];
                // Greedy step: emit the current digit as many times as its value fits into what
                // remains.
                while (num >= c.Value) {
                    result.Append(c.Digit);
                    num -= c.Value;
                }
                if (num <= ywnjqh.llstbb(0)) {
                    break;
                }
                // Scan forward to the next entry flagged as a prefix; if that prefix plus the
                // remainder reaches the current value, emit the subtractive pair and subtract the
                // difference.
                int j = i;
                do {
                    j += ywnjqh.llstbb(1);
                } while (!Digits[j].IsPrefix);
                if (num + Digits[j].Value >= c.Value) {
                    result.Append(Digits[j].Digit).Append(c.Digit);
                    num -= c.Value - Digits[j].Value;
                }
                i += ywnjqh.llstbb(1);
            }
            return result.ToString();
        }

        public static string ToRoman(int num, bool lowerCase) {
            if (lowerCase) {
                return ToRomanLowerCase(num);
            }
            return ToRomanUpperCase(num);
        }

        public static string ToRomanUpperCase(int num) {
            // Invariant culture keeps the casing independent of the current thread's culture.
            return ToRomanString(num).ToUpper(CultureInfo.InvariantCulture);
        }

        public RomanNumerals() {
        }

        static RomanNumerals() {
            // Entries are stored at computed indices, so ToRomanString walks them in index order
            // from ywnjqh.llstbb(0) upward.
            var digits = new RomanDigit[ywnjqh.llstbb(35)];
            digits[ywnjqh.llstbb(0)] = new RomanDigit((char)ywnjqh.llstbb(152), ywnjqh.llstbb(1760), ywnjqh.llstbb(0) != 0);
            digits[ywnjqh.llstbb(1)] = new RomanDigit((char)ywnjqh.llstbb(48), ywnjqh.llstbb(3799), ywnjqh.llstbb(0) != 0);
            digits[ywnjqh.llstbb(6)] = new RomanDigit((char)ywnjqh.llstbb(143), ywnjqh.llstbb(48), ywnjqh.llstbb(1) != 0);
            digits[ywnjqh.llstbb(7)] = new RomanDigit((char)ywnjqh.llstbb(67), ywnjqh.llstbb(100), ywnjqh.llstbb(0) != 0);
            digits[ywnjqh.llstbb(2)] = new RomanDigit((char)ywnjqh.llstbb(69), ywnjqh.llstbb(17), ywnjqh.llstbb(1) != 0);
            digits[ywnjqh.llstbb(29)] = new RomanDigit((char)ywnjqh.llstbb(161), ywnjqh.llstbb(29), ywnjqh.llstbb(0) != 0);
            digits[ywnjqh.llstbb(5)] = new RomanDigit((char)ywnjqh.llstbb(148), ywnjqh.llstbb(1), ywnjqh.llstbb(1) != 0);
            Digits = digits;
        }

        /// <summary>
        /// Holds one table entry in public, mutable fields.
        /// </summary>
        internal class RomanDigit
        {
            public char Digit;
            public bool IsPrefix;
            public int Value;

            internal RomanDigit(char digit, int value, bool isPrefix)
            {
                Digit = digit;
                Value = value;
                IsPrefix = isPrefix;
            }
        }
    }
}
