/*
 * Holds three integer constants, four short fields and one ulong field, and gvfsvd returns
 * jbzaiw.upnwfu(37) when flag is set and jbzaiw.upnwfu(7) otherwise.
 */
namespace IronPdf.Extensions
{
    internal struct jbywng
    {
        public const int myrgsf = 2;
        public const int myrgsg = 2;
        public const int myrgsh = 4;
        public short myrgsi;
        public short myrgsj;
        public ulong myrgsk;
        public short myrgsl;
        public short myrgsm;

        public static int gvfsvd(bool flag)
        {
            if (flag)
            {
                return jbzaiw.upnwfu(37);
            }
            return jbzaiw.upnwfu(7);
        }
    }
}
