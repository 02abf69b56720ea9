/*
 * Declares three integer constants, valued 1 to 3, in a partial class.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ExtensionCodes
    {
        public const int First = 1;
        public const int Second = 2;
        public const int Third = 3;
    }
}
