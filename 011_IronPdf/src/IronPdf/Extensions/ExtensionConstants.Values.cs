/*
 * Declares named integer constants for -1 through 5, which the compiler inlines wherever they are
 * referenced.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ExtensionConstants
    {
        public const int Value0 = 0;
        public const int Value1 = 1;
        public const int Value2 = 2;
        public const int Value5 = 5;
        public const int Value4 = 4;
        public const int ValueMinusOne = -1;
        public const int Value3 = 3;
    }
}
