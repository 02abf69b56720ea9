/*
 * Integer constants naming parser state kinds, from None (-1) through Third (3).
 */
namespace IronPdf.Extensions
{
    internal sealed class ParserStateKind
    {
        public const int First = 1;
        public const int Third = 3;
        public const int Initial = 0;
        public const int Second = 2;
        public const int None = -1;
    }
}
