/*
 * Holds six compile-time integer constants, 1, 2 and 5 through 8, on a non-instantiable abstract
 * class.
 */
namespace IronPdf.Extensions
{
    internal abstract class CodeConstants
    {
        public const int Code1 = 1;
        public const int Code2 = 2;
        public const int Code5 = 5;
        public const int Code6 = 6;
        public const int Code7 = 7;
        public const int Code8 = 8;
    }
}
