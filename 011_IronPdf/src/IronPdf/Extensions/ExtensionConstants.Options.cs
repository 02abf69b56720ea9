/*
 * Declares five public compile-time integer constants, valued 0 to 4, on a sealed partial class.
 */
namespace IronPdf.Extensions
{
    sealed partial class ExtensionConstants
    {
        public const int OptionA = 0;
        public const int OptionB = 0;
        public const int OptionC = 2;
        public const int OptionD = 3;
        public const int OptionE = 4;
    }
}
