/*
 * Holds five integer constants; gobsnc and gobsnd share the value zero, so they cannot be told
 * apart by value.
 */
namespace IronPdf.Extensions
{
    internal sealed class oqlfuj
    {
        public const int gobsnc = 0;
        public const int gobsnd = 0;
        public const int gobsne = 2;
        public const int gobsnf = 3;
        public const int gobsng = 4;
    }
}
