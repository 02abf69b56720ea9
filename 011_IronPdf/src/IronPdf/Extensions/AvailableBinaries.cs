/*
 * Holds integer constants, each a distinct power of two, so they combine by bitwise OR.
 */
namespace IronPdf.Extensions
{
    abstract class AvailableBinaries
    {
        public const int Restore = 1;
        public const int Maximize = 2;
        public const int Minimize = 4;
        public const int Close = 8;
        public const int Help = 16;
        /// <summary>
        /// Jumps to 128; no constant here uses 32 or 64.
        /// </summary>
        public const int ThisMenuItemIsNotADefaultValue = 128;
    }
}
