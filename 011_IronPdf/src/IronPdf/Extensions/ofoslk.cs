/*
 * Groups five integer constants, -1 through 3, as compile-time values.
 */
namespace IronPdf.Extensions
{
    internal class ofoslk
    {
        public const int gkyvug = 1;

        public const int gkyvuh = 3;

        public const int gkyvui = 0;

        public const int gkyvuj = 2;

        public const int gkyvuk = -1;
    }
}
