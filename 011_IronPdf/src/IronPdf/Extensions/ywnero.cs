/*
 * Holds a short pair, a ulong and another short pair, plus three constants; nkgwsw returns 37 when
 * its flag is true, else 8.
 */
namespace IronPdf.Extensions
{
    internal struct ywnero
    {
        
        public const int llwyoz = 2;

        public const int llwypa = 2;

        public const int llwypb = 4;

        
        public short llwypc;

        
        public short llwypd;

        public ulong llwype;

        public short llwypf;

        public short llwypg;

        public static int nkgwsw(bool fmp)
        {
            return fmp ? 37 : 8;
        }
    }
}
