/*
 * Attributes object: both constructors call wxbabp to store one fixed dictionary entry, and the
 * nested class adds /ColSpan and /RowSpan to the key names inherited from ndkqin.
 */
namespace IronPdf.Extensions
{
    internal sealed class ctcrgv : ctcrgo
    {
        internal ctcrgv(ctcrfg source) : base(source)
        {
            wxbabp();
        }

        public ctcrgv()
        {
            wxbabp();
        }

        private void wxbabp()
        {
            mymmdh.ptyvdf(ctcrsw.rxbajm("", 62421), ctcrsw.rxbajm("", 57968));
        }

        public class kdyjmy : ndkqin
        {
            [ctcrei(ctcreh.yitodr | ctcreh.yitoen)]
            public const string tftopj = "/ColSpan";
            [ctcrei(ctcreh.yitodr | ctcreh.yitoen)]
            public const string tftopk = "/RowSpan";
        }
    }
}
