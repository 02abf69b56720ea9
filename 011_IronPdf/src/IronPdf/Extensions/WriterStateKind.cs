/*
 * Integer state codes: Begin through End run from 0 to 3, and None is -1.
 */
namespace IronPdf.Extensions
{
    internal sealed class WriterStateKind
    {
        public const int Open = 1;
        public const int End = 3;
        public const int Begin = 0;
        public const int Value = 2;
        public const int None = -1;
    }
}
