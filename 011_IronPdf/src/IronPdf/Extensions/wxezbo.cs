/*
 * Integer constants; sfhviu and sfhviv are both 0, so their values coincide.
 */
namespace IronPdf.Extensions
{
    internal sealed class wxezbo
    {
        public const int sfhviu = 0;
        public const int sfhviv = 0;
        public const int sfhviw = 2;
        public const int sfhvix = 3;
        public const int sfhviy = 4;
    }
}
