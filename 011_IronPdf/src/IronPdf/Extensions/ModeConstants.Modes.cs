/*
 * Declares the constants ModeOne, ModeTwo and ModeThree, holding 1, 2 and 3.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ModeConstants
    {
        public const int ModeOne = 1;

        public const int ModeTwo = 2;
        public const int ModeThree = 3;
    }
}
