/*
 * Root of the element tree: each constructor stores one fixed dictionary entry, and yuxibe only
 * recurses into the elements ctcrgt.geievl yields, with no pruning or unwrapping at this level.
 * The nested class lists the root's key names, each tagged with ctcrei flags.
 */
namespace IronPdf.Extensions
{
    internal sealed class ctcrgu : ctcrff
    {
        public ctcrgu()
        {
            mymmdh.ptyvdf(ctcrsw.rxbajm("", 59896), ctcrsw.rxbajm("", 59486));
        }

        public ctcrgu(ctcrfg source) : base(source)
        {
            mymmdh.ptyvdf(ctcrsw.rxbajm("", 62274), ctcrsw.rxbajm("", 58140));
        }

        /// <summary>
        /// Reuses ctcrgt's enumerator, so the root reads child entries the same way elements do.
        /// </summary>
        internal override void yuxibe()
        {
            foreach (ctcrff child in ctcrgt.geievl(mymmdh))
            {
                child.yuxibe();
            }
        }

        internal class ktebpc : ctcrev
        {
            [ctcrei(ctcreh.yitodo | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftope = "/ClassMap";
            [ctcrei(ctcreh.yitoen)]
            public const string tftopf = "/IDTree";
            [ctcrei(ctcreh.yitoee | ctcreh.yitoef | ctcreh.yitoen)]
            public const string tftooz = "/K";
            [ctcrei(ctcreh.yitodo | ctcreh.yitodp | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftopg = "/ParentTree";
            [ctcrei(ctcreh.yitodr | ctcreh.yitoen)]
            public const string tftoph = "/ParentTreeNextKey";
            [ctcrei(ctcreh.yitodo | ctcreh.yitodv | ctcreh.yitoen)]
            public const string tftopi = "/RoleMap";
            [ctcrei(ctcreh.yitodo | ctcreh.yitoeo, voxnkw = "StructTreeRoot")]
            public const string tftomi = "/Type";
        }
    }
}
