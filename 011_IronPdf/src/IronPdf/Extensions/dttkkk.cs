/*
 * Holds five integer constants, two of them zero; the sealed class has no fields or other
 * behavior.
 */
namespace IronPdf.Extensions
{
    internal sealed class dttkkk
    {
        public const int xpxatm = 0;
        public const int xpxatn = 0;
        public const int xpxato = 2;
        public const int xpxatp = 3;
        public const int xpxatq = 4;
        public dttkkk()
            : base()
        {
        }
    }
}
