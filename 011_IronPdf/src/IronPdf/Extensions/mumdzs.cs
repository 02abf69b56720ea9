/*
 * Keeps constant Codabar data in a sealed mumdzp subtype.
 */
namespace IronPdf.Extensions {
    internal sealed class mumdzs : mumdzp {
        /// <summary>
        /// Twenty symbols, with A to D as start/stop characters.
        /// </summary>
        private const string CodabarCharacters = "0123456789-$:/.+ABCD";
        private const int CodeLength = 16;
        private static readonly byte[][] Patterns;
    }
}
