/*
 * Writes an integer in an additive-subtractive numeral system driven by the static Symbols table.
 * It greedily repeats each symbol while it fits, then emits a two-character prefix pair when the
 * remainder is close enough to the current symbol. Negative values get a sign character first.
 * Values above a threshold have their high part formatted recursively between two delimiter
 * characters. Format returns the result as built, FormatUpper upper-cases it with the invariant
 * culture, and the two-argument overload chooses between them.
 */
namespace IronPdf.Extensions
{
    using System.Globalization;
    using System.Text;

    internal sealed class SubtractiveNumeralFormatter
    {
        /// <summary>
        /// FormatCore walks this table from index 0 upward. While a remainder is left, it scans
        /// forward for the next entry with Subtractive set.
        /// </summary>
        private static readonly Symbol[] Symbols;

        /// <summary>
        /// Built once per type load; each entry pairs a character with its value and whether it may
        /// be written as a prefix.
        /// </summary>
        static SubtractiveNumeralFormatter()
        {
            var symbols = new Symbol[seyvvw.vgnykc(35)];
            symbols[0] = new Symbol((char)seyvvw.vgnykc(161), seyvvw.vgnykc(149), false);
            symbols[1] = new Symbol((char)seyvvw.vgnykc(48), seyvvw.vgnykc(3799), false);
            symbols[seyvvw.vgnykc(6)] = new Symbol((char)seyvvw.vgnykc(143), seyvvw.vgnykc(48), true);
            symbols[seyvvw.vgnykc(7)] = new Symbol((char)seyvvw.vgnykc(67), seyvvw.vgnykc(100), false);
            symbols[seyvvw.vgnykc(2)] = new Symbol((char)seyvvw.vgnykc(69), seyvvw.vgnykc(17), true);
            symbols[seyvvw.vgnykc(29)] = new Symbol((char)seyvvw.vgnykc(170), seyvvw.vgnykc(29), false);
            symbols[seyvvw.vgnykc(5)] = new Symbol((char)seyvvw.vgnykc(148), 1, true);
            Symbols = symbols;
        }

        internal static string Format(int value)
        {
            return FormatCore(value);
        }

        internal static string FormatCore(int value)
        {
            var result = new StringBuilder();

            var rem = value;

            if (rem < 0)
            {
                result.Append((char)seyvvw.vgnykc(97));

                rem = -rem;
            }

            // Above the threshold, the quotient by the divisor is formatted by a recursive call
            // and wrapped in two copies of one delimiter character. Only the rest continues to the
            // symbol loop.
            if (rem > seyvvw.vgnykc(4490))
            {
                result.Append((char)seyvvw.vgnykc(206));
                result.Append(FormatCore(rem / seyvvw.vgnykc(149)));
                result.Append((char)seyvvw.vgnykc(206));

                // Same as rem % divisor for a non-negative rem, leaving the part below the
                // divisor.
                rem -= rem / seyvvw.vgnykc(149) * seyvvw.vgnykc(149);
            }

            var index = 0;

            while (true)
            {
                var current = Symbols[index];

                // Appends the symbol once per whole multiple of its value, so a remainder of three
                // times the value yields three copies.
                while (rem >= current.Value)
                {
                    result.Append(current.Character);

                    rem -= current.Value;
                }

                // The loop has no bound on index, so it ends only when rem reaches zero.
                if (rem <= 0)
                {
                    break;
                }

                var next = index;

                // Finds the nearest later symbol flagged Subtractive, the only kind ever used as a
                // prefix.
                do
                {
                    ++next;
                }
                while (!Symbols[next].Subtractive);

                // With current value V, prefix value S and remainder r, the test r + S >= V writes
                // prefix then current and leaves r - (V - S).
                if ((rem + Symbols[next].Value) >= current.Value)
                {
                    result
                        .Append(Symbols[next].Character)
                        .Append(current.Character);

                    rem -= current.Value - Symbols[next].Value;
                }

                // Advances to the next symbol whether or not a pair was written.
                ++index;
            }

            return result.ToString();
        }

        internal static string Format(int value, bool lowerCase)
        {
            if (lowerCase)
            {
                return Format(value);
            }

            return FormatUpper(value);
        }

        internal static string FormatUpper(int value)
        {
            return FormatCore(value).ToUpper(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Table entry pairing an output character with its numeric value and whether it may serve
        /// as a prefix.
        /// </summary>
        internal class Symbol
        {
            public char Character;
            public bool Subtractive;
            public int Value;

            internal Symbol(char character, int value, bool subtractive)
            {
                this.Character = character;
                this.Subtractive = subtractive;
                this.Value = value;
            }
        }
    }
}
