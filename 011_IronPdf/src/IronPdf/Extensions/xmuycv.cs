/*
 * Converts an integer to a Roman-style numeral string using a static symbol table built once by
 * the type initializer. The converter walks the table from index zero upward, writing each symbol
 * greedily while the remaining value allows it. Between symbols it tries one subtractive pair,
 * using the next later entry that is flagged as subtractable. Negative input gets a prefix
 * character, and values above a threshold have their high part written recursively between marker
 * characters. The other public methods delegate to this converter, one of them upper-casing the
 * result with the invariant culture.
 */
using System;
using System.Text;
using System.Globalization;

namespace IronPdf.Extensions
{
    internal sealed class xmuycv
    {
        /// <summary>
        /// One table row: the character written, the amount it adds, and whether it may act as the
        /// smaller symbol in a subtractive pair.
        /// </summary>
        internal class RomanSymbol
        {
            public Char Symbol;
            public Boolean CanSubtract;
            public Int32 Value;

            internal RomanSymbol(Char symbol, Int32 value, bool canSubtract)
            {
                Symbol = symbol;
                Value = value;
                CanSubtract = canSubtract;
            }
        }

        /// <summary>
        /// Shared by all calls and unchanged after the static constructor; the converter reads it
        /// by index, including slots beyond the current one during the subtractive search.
        /// </summary>
        private static readonly RomanSymbol[] Symbols;

        /// <summary>
        /// Fills the table by explicit index slots, so an entry's position is set by its index
        /// expression rather than by the order of the statements.
        /// </summary>
        static xmuycv()
        {
            var symbols = new RomanSymbol[xmuzqi.dmgoao(33)];
            symbols[xmuzqi.dmgoao(0)] = new RomanSymbol( (Char)xmuzqi.dmgoao(153), xmuzqi.dmgoao(61), xmuzqi.dmgoao(0) != 0 );
            symbols[xmuzqi.dmgoao(1)] = new RomanSymbol( (Char)xmuzqi.dmgoao(42), xmuzqi.dmgoao(5374), xmuzqi.dmgoao(0) != 0 );
            symbols[xmuzqi.dmgoao(3)] = new RomanSymbol( (Char)xmuzqi.dmgoao(146), xmuzqi.dmgoao(42), xmuzqi.dmgoao(1) != 0 );
            symbols[xmuzqi.dmgoao(4)] = new RomanSymbol( (Char)xmuzqi.dmgoao(52), xmuzqi.dmgoao(40), xmuzqi.dmgoao(0) != 0 );
            symbols[xmuzqi.dmgoao(14)] = new RomanSymbol( (Char)xmuzqi.dmgoao(54), xmuzqi.dmgoao(15), xmuzqi.dmgoao(1) != 0 );
            symbols[xmuzqi.dmgoao(27)] = new RomanSymbol( (Char)xmuzqi.dmgoao(162), xmuzqi.dmgoao(27), xmuzqi.dmgoao(0) != 0 );
            symbols[xmuzqi.dmgoao(2)] = new RomanSymbol( (Char)xmuzqi.dmgoao(151), xmuzqi.dmgoao(1), xmuzqi.dmgoao(1) != 0 );
            Symbols = symbols;
        }

        /// <summary>
        /// Gets Roman numeral for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <returns>Roman numeral representation.</returns>
        public static string jgbtsg(int primary)
        {
            return jgbtsh( primary );
        }

        /// <summary>
        /// Gets Roman numeral for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <returns>Roman numeral representation.</returns>
        public static string jgbtsh(int primary)
        {
            var privet = new StringBuilder();
            // A negative value is written as a prefix character followed by the digits of its
            // magnitude.
            if (primary < xmuzqi.dmgoao(0))
            {
                privet.Append( (Char)xmuzqi.dmgoao(102) );
                primary = -primary;
            }

            // Above the threshold, the quotient by the first table entry's value is converted
            // recursively and enclosed between two copies of a marker character; the following
            // subtraction keeps only the remainder for the normal pass.
            if (primary > xmuzqi.dmgoao(6036))
            {
                privet.Append( (Char)xmuzqi.dmgoao(186) );
                privet.Append( jgbtsh( primary / xmuzqi.dmgoao(61) ) );
                privet.Append( (Char)xmuzqi.dmgoao(186) );
                primary -= primary / xmuzqi.dmgoao(61) * xmuzqi.dmgoao(61);
            }

            // The loop has no upper bound and ends only through the break once the remainder
            // reaches zero.
            for (var divide = xmuzqi.dmgoao(0); ; divide += xmuzqi.dmgoao(1))
            {
                var springTree = Symbols[divide];
                // Greedy step: repeat the current symbol for as long as the remainder is at least
                // its value.
                for (; primary >= springTree.Value; primary -= springTree.Value)
                {
                    privet.Append( springTree.Symbol );
                }

                if (primary <= xmuzqi.dmgoao(0))
                {
                    break;
                }

                // Scans forward from the current entry to the next symbol flagged as subtractable,
                // which becomes the candidate smaller half of a pair.
                var j = divide;
                do
                {
                    j += xmuzqi.dmgoao(1);
                }
                while (!Symbols[j].CanSubtract);

                // With current value V and subtractable value s, a remainder r below V but with r
                // + s >= V writes the smaller symbol then the current one, and leaves r - (V - s)
                // for the next entries.
                if ((primary + Symbols[j].Value) >= springTree.Value)
                {
                    privet.Append( Symbols[j].Symbol ).Append( springTree.Symbol );
                    primary -= springTree.Value - Symbols[j].Value;
                }
            }

            return privet.ToString();
        }

        /// <summary>
        /// Gets Roman numeral for integer with explicit case state.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <param name="rose">true for the default case otherwise upper case representation.</param>
        /// <returns>Roman numeral representation.</returns>
        public static string jgbtsi(int primary, bool rose)
        {
            return rose ? jgbtsg(primary) : jgbtsj(primary);
        }

        /// <summary>
        /// Gets upper case Roman numeral for integer.
        /// </summary>
        /// <param name="primary">Any <see cref="Int32"/> value.</param>
        /// <returns>Upper case Roman numeral representation.</returns>
        public static string jgbtsj(int primary)
        {
            return jgbtsh( primary ).ToUpper( CultureInfo.InvariantCulture );
        }
    }
}
