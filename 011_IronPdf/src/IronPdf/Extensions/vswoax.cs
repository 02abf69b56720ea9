/*
 * Builds a fixed tree of thirty-four shared vswnmh values once, in the static constructor. csfbwg
 * is the only value made directly from a string. Every other field comes from calling qhxusf with
 * a short string on a field that is already built, so each value hangs off a parent chosen in the
 * code.
 */
namespace IronPdf.Extensions
{
    internal abstract class vswoax
    {
        public static readonly vswnmh csfbwg;
        public static readonly vswnmh csfbwh;
        public static readonly vswnmh csfbwi;
        public static readonly vswnmh csfbwj;
        public static readonly vswnmh csfbwk;
        public static readonly vswnmh csfbwl;
        public static readonly vswnmh csfbwm;
        public static readonly vswnmh csfbwn;
        public static readonly vswnmh csfbwo;
        public static readonly vswnmh csfbwp;
        public static readonly vswnmh csfbwq;
        public static readonly vswnmh csfbwr;
        public static readonly vswnmh csfbws;
        public static readonly vswnmh csfbwt;
        public static readonly vswnmh csfbwu;
        public static readonly vswnmh csfbwv;
        public static readonly vswnmh csfbww;
        public static readonly vswnmh csfbwx;
        public static readonly vswnmh csfbwy;
        public static readonly vswnmh csfbwz;
        public static readonly vswnmh csfbxa;
        public static readonly vswnmh csfbxb;
        public static readonly vswnmh csfbxc;
        public static readonly vswnmh csfbxd;
        public static readonly vswnmh csfbxe;
        public static readonly vswnmh csfbxf;
        public static readonly vswnmh csfbxg;
        public static readonly vswnmh csfbxh;
        public static readonly vswnmh csfbxi;
        public static readonly vswnmh csfbxj;
        public static readonly vswnmh csfbxk;
        public static readonly vswnmh csfbxl;
        public static readonly vswnmh csfbxm;
        public static readonly vswnmh csfbxn;
        protected vswoax() { }

        /// <summary>
        /// Order matters here. Static readonly fields start as null, and each field must be
        /// assigned before a later line uses it as a parent. Moving a line above its parent's
        /// assignment would call qhxusf on null, and the resulting NullReferenceException would
        /// surface as a TypeInitializationException.
        /// </summary>
        static vswoax()
        {
            csfbwg = new vswnmh(vswqqi.ymnhmw("ᑃᑄつ☪⋇␒␒○Ꜫ㧰㙪㆘⻀龛ＢⲢᰤㅗ", 58308));
            // csfbwh, csfbwx and csfbxm are the three direct children of csfbwg, and csfbwh in
            // turn is the parent of csfbwi through csfbwm.
            csfbwh = csfbwg.qhxusf(vswqqi.ymnhmw("䋘䊓", 57898));
            // The same argument is used under different parents, here and again for csfbwn and
            // csfbwz. A child therefore depends on both its parent and the string passed.
            csfbwi = csfbwh.qhxusf(vswqqi.ymnhmw("䋘䊓", 57898));
            csfbwj = csfbwh.qhxusf(vswqqi.ymnhmw("䊿䋖", 57627));
            csfbwk = csfbwh.qhxusf(vswqqi.ymnhmw("䋌䋀", 57357));
            csfbwl = csfbwh.qhxusf(vswqqi.ymnhmw("唔匸", 60687));
            csfbwm = csfbwh.qhxusf(vswqqi.ymnhmw("䊥䤲", 61325));
            csfbwn = csfbwi.qhxusf(vswqqi.ymnhmw("䋘䊓", 57898));
            csfbwo = csfbwi.qhxusf(vswqqi.ymnhmw("䋈", 57705));
            csfbwp = csfbwj.qhxusf(vswqqi.ymnhmw("䋘䊓", 57898));
            csfbwq = csfbwj.qhxusf(vswqqi.ymnhmw("䋈", 57705));
            // csfbwo and csfbwq each receive the same three arguments, giving parallel subtrees
            // csfbwr to csfbwt and csfbwu to csfbww.
            csfbwr = csfbwo.qhxusf(vswqqi.ymnhmw("ᎠᎢ", 59055));
            csfbws = csfbwo.qhxusf(vswqqi.ymnhmw("䬳", 62709));
            csfbwt = csfbwo.qhxusf(vswqqi.ymnhmw("乲䲼", 63597));
            csfbwu = csfbwq.qhxusf(vswqqi.ymnhmw("ᎠᎢ", 59055));
            csfbwv = csfbwq.qhxusf(vswqqi.ymnhmw("䬳", 62709));
            csfbww = csfbwq.qhxusf(vswqqi.ymnhmw("乲䲼", 63597));
            // csfbwx starts another branch. csfbwy gets three children of its own, while csfbxc
            // and csfbxh get four each.
            csfbwx = csfbwg.qhxusf(vswqqi.ymnhmw("䋈", 57705));
            csfbwy = csfbwx.qhxusf(vswqqi.ymnhmw("䋘䊓", 57898));
            csfbwz = csfbwy.qhxusf(vswqqi.ymnhmw("䋘䊓", 57898));
            csfbxa = csfbwy.qhxusf(vswqqi.ymnhmw("䋈", 57705));
            csfbxb = csfbwy.qhxusf(vswqqi.ymnhmw("䋨䊓", 57922));
            csfbxc = csfbwx.qhxusf(vswqqi.ymnhmw("䋈", 57705));
            csfbxd = csfbxc.qhxusf(vswqqi.ymnhmw("䋘䊓", 57898));
            csfbxe = csfbxc.qhxusf(vswqqi.ymnhmw("䋈", 57705));
            csfbxf = csfbxc.qhxusf(vswqqi.ymnhmw("䋨", 57922));
            csfbxg = csfbxc.qhxusf(vswqqi.ymnhmw("㦖㥳", 63032));
            csfbxh = csfbwx.qhxusf(vswqqi.ymnhmw("䋨", 57922));
            csfbxi = csfbxh.qhxusf(vswqqi.ymnhmw("䋘䊓", 57898));
            csfbxj = csfbxh.qhxusf(vswqqi.ymnhmw("䋈", 57705));
            csfbxk = csfbxh.qhxusf(vswqqi.ymnhmw("䋨", 57922));
            csfbxl = csfbxh.qhxusf(vswqqi.ymnhmw("䋨䊓", 63032));
            csfbxm = csfbwg.qhxusf(vswqqi.ymnhmw("䋨", 57922));
            csfbxn = csfbxm.qhxusf(vswqqi.ymnhmw("䋘䊓", 57898));
        }
    }
}
