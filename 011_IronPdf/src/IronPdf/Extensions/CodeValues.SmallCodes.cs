/*
 * Declares named integer constants from -1 to 5 on an internal partial class, listed out of
 * numeric order.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class CodeValues
    {
        public const int Code0 = 0;

        public const int Code1 = 1;

        public const int Code2 = 2;

        public const int Code5 = 5;

        public const int Code4 = 4;

        public const int CodeMinusOne = -1;

        public const int Code3 = 3;
    }
}
