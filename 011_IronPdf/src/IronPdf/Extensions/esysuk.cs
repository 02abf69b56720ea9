/*
 * Builds a fixed tree of esysfu values once, in the static constructor, and exposes each node as a
 * static readonly field, so none can change afterwards. The root ksmjgt is constructed directly
 * from a string. Every other field comes from calling enetut with one more string argument on a
 * field that was already built, so its value depends on the whole chain of calls back to the root.
 * Three branches hang from the root: ksmjgu, ksmjhk and ksmjhz.
 */
namespace IronPdf.Extensions
{
    internal abstract class esysuk
    {
        public static readonly esysfu ksmjgt;

        public static readonly esysfu ksmjgu;

        public static readonly esysfu ksmjgv;

        public static readonly esysfu ksmjgw;

        public static readonly esysfu ksmjgx;

        public static readonly esysfu ksmjgy;

        public static readonly esysfu ksmjgz;

        public static readonly esysfu ksmjha;

        public static readonly esysfu ksmjhb;

        public static readonly esysfu ksmjhc;

        public static readonly esysfu ksmjhd;

        public static readonly esysfu ksmjhe;

        public static readonly esysfu ksmjhf;

        public static readonly esysfu ksmjhg;

        public static readonly esysfu ksmjhh;

        public static readonly esysfu ksmjhi;

        public static readonly esysfu ksmjhj;

        public static readonly esysfu ksmjhk;

        public static readonly esysfu ksmjhl;

        public static readonly esysfu ksmjhm;

        public static readonly esysfu ksmjhn;

        public static readonly esysfu ksmjho;

        public static readonly esysfu ksmjhp;

        public static readonly esysfu ksmjhq;

        public static readonly esysfu ksmjhr;

        public static readonly esysfu ksmjhs;

        public static readonly esysfu ksmjht;

        public static readonly esysfu ksmjhu;

        public static readonly esysfu ksmjhv;

        public static readonly esysfu ksmjhw;

        public static readonly esysfu ksmjhx;

        public static readonly esysfu ksmjhy;

        public static readonly esysfu ksmjhz;

        public static readonly esysfu ksmjia;

        /// <summary>
        /// The protected constructor only lets derived types create instances, and every member is
        /// static, so the fields are reached without an instance.
        /// </summary>
        protected esysuk()
        {
        }

        /// <summary>
        /// Statements run top to bottom, and each child reads its parent field, so a parent must
        /// stay above its children; moving the ksmjha assignment above ksmjgv's would call enetut
        /// on a field still holding null.
        /// </summary>
        static esysuk()
        {
            ksmjgt = new esysfu(esyylf.vnctqi(434229));
            ksmjgu = ksmjgt.enetut(esyylf.vnctqi(434209));
            ksmjgv = ksmjgu.enetut(esyylf.vnctqi(434209));
            ksmjgw = ksmjgu.enetut(esyylf.vnctqi(434211));
            ksmjgx = ksmjgu.enetut(esyylf.vnctqi(434223));
            ksmjgy = ksmjgu.enetut(esyylf.vnctqi(434647));
            ksmjgz = ksmjgu.enetut(esyylf.vnctqi(434643));
            // The same argument recurs under different parents: 434209 gives ksmjgu from ksmjgt,
            // ksmjgv from ksmjgu, ksmjha from ksmjgv and ksmjhc from ksmjgw, so a field is told
            // apart by its parent as well as its argument.
            ksmjha = ksmjgv.enetut(esyylf.vnctqi(434209));
            ksmjhb = ksmjgv.enetut(esyylf.vnctqi(434215));
            ksmjhc = ksmjgw.enetut(esyylf.vnctqi(434209));
            ksmjhd = ksmjgw.enetut(esyylf.vnctqi(434215));
            // ksmjhb and ksmjhd take the same three arguments (434655, 434651, 434624), giving the
            // parallel sets ksmjhe to ksmjhg and ksmjhh to ksmjhj.
            ksmjhe = ksmjhb.enetut(esyylf.vnctqi(434655));
            ksmjhf = ksmjhb.enetut(esyylf.vnctqi(434651));
            ksmjhg = ksmjhb.enetut(esyylf.vnctqi(434624));
            ksmjhh = ksmjhd.enetut(esyylf.vnctqi(434655));
            ksmjhi = ksmjhd.enetut(esyylf.vnctqi(434651));
            ksmjhj = ksmjhd.enetut(esyylf.vnctqi(434624));
            // Second branch: ksmjhk, whose children ksmjhl, ksmjhp and ksmjhu get three, four and
            // four children of their own.
            ksmjhk = ksmjgt.enetut(esyylf.vnctqi(434215));
            ksmjhl = ksmjhk.enetut(esyylf.vnctqi(434209));
            ksmjhm = ksmjhl.enetut(esyylf.vnctqi(434209));
            ksmjhn = ksmjhl.enetut(esyylf.vnctqi(434215));
            ksmjho = ksmjhl.enetut(esyylf.vnctqi(434219));
            ksmjhp = ksmjhk.enetut(esyylf.vnctqi(434215));
            ksmjhq = ksmjhp.enetut(esyylf.vnctqi(434209));
            ksmjhr = ksmjhp.enetut(esyylf.vnctqi(434215));
            ksmjhs = ksmjhp.enetut(esyylf.vnctqi(434219));
            ksmjht = ksmjhp.enetut(esyylf.vnctqi(434645));
            ksmjhu = ksmjhk.enetut(esyylf.vnctqi(434219));
            ksmjhv = ksmjhu.enetut(esyylf.vnctqi(434209));
            ksmjhw = ksmjhu.enetut(esyylf.vnctqi(434215));
            ksmjhx = ksmjhu.enetut(esyylf.vnctqi(434219));
            ksmjhy = ksmjhu.enetut(esyylf.vnctqi(434645));
            // Third branch: ksmjhz, with the single child ksmjia.
            ksmjhz = ksmjgt.enetut(esyylf.vnctqi(434219));
            ksmjia = ksmjhz.enetut(esyylf.vnctqi(434209));
        }
    }
}
