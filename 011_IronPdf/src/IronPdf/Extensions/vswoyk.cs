/*
 * Paragraph element holding an indent object lgajhp (vswooe) that the rpjrfx and rpjrft setters
 * write into. oecbqr creates the element from a vswoyo source, sets both indents, and only then
 * hands the element to source.slqjqh with a context; oecbqt does the same with a null context.
 * urqmvi copies the element, giving the copy its own lgajhp and lgajhs while sharing the other
 * references.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Implements properties and methods of paragraph element.
    /// </summary>
    internal class vswoyk : vswovm
    {
        public const int lgajhm = 2;
        public const int lgajhn = 3;
        public const int lgajho = 1;

        protected vswoyn lgajhq;
        protected vswoup lgajhr;
        protected vswovf lgajhs;

        protected vswouz lgajht;
        protected vswowp lgajhu;
        protected int lgajhv;
        /// <summary>
        /// The setters write wkkhyk/wkkhyl and wkkhyj/wkkhym, while the getters read wkkhyn and
        /// hejfhv, so a read value is not simply the stored one.
        /// </summary>
        protected vswooe lgajhp = new vswooe(vswqqf.ymnhmo(1), vswqqf.ymnhmo(1));
        protected vswoyk() : base(null)
        {
            lgajhv = vswqqf.ymnhmm(1);
        }


        internal vswoyk(vswoyo source) : base(source)
        {
            lgajhv = vswqqf.ymnhmm(1);
            // The style object is built from source.knmcbx, and lgajhu starts from lgajhe.knmccj.
            lgajht = new vswouz();
            lgajht.ybmtnp(source.knmcbx);
            lgajhu = lgajhe.knmccj;
        }


        internal static vswoyk oecbqr(vswoyo source, float firstIndent, float secondIndent, vswowv context)
        {
            vswoyk a = new vswoyk(source);
            a.rpjrfx = firstIndent;
            a.rpjrft = secondIndent;
            // The indents are set before source.slqjqh receives the element.
            source.slqjqh(a, context);
            return a;
        }

        internal virtual vswoyf prctoo(int index)
        {
            // Wraps this element and the index in a vswowi.
            return new vswowi(this, index);
        }

        internal vswovf rpjrfr
        {
            get
            {
                return lgajhs;
            }
        }

        internal override vswouz rpjrfz
        {
            get
            {
                return lgajht;
            }
        }

        internal virtual vswoxa urqmvj
        {
            get
            {
                return rpjrfz.vrkacj;
            }
        }

        public void oecbqs()
        {
            // Passes a string from vswqqi.ymnhmw to lgajgy.xkqxlc; oecbqu does the same with
            // another argument.
            lgajgy.xkqxlc(vswqqi.ymnhmw("", 63155));
        }

        public static vswoyk oecbqt(vswoyo source, float firstIndent, float secondIndent)
        {
            return oecbqr(source, firstIndent, secondIndent, null);
        }

        public void oecbqu()
        {
            lgajgy.xkqxlc(vswqqi.ymnhmw("", 59927));
        }

        public vswooe rpjrfs
        {
            get
            {
                return lgajhp;
            }

            set
            {
                lgajhp = value;
            }
        }

        /// <returns> Copy of the current element.</returns>
        public override vswovm urqmvi
        {
            get
            {
                // The protected constructor sets only lgajhv. lgajht, lgajhq and lgajhr are shared
                // by reference, lgajhp is copied through the vswooe copy constructor, and lgajhs
                // is copied only when it is non-null.
                vswoyk a = new vswoyk();
                a.lgajhp = new vswooe(lgajhp);
                a.lgajhe = lgajhe;
                a.lgajhu = lgajhu;
                a.lgajha = lgajha;
                a.lgajhq = lgajhq;
                a.lgajht = lgajht;
                a.lgajhr = lgajhr;
                if (lgajhs != null)
                    a.lgajhs = new vswovf(lgajhs);
                a.lgajhb = lgajhb;
                return a;
            }
        }

        public virtual vswoyn urqmvk
        {
            set
            {
                lgajhq = value;
            }

            get
            {
                return lgajhq;
            }
        }

        public float rpjrft
        {
            set
            {
                // Setting the second indent writes wkkhyj before wkkhym, in the same way as rpjrfx
                // does with wkkhyk and wkkhyl.
                lgajhp.wkkhyj = vswqqf.ymnhmo(1);
                lgajhp.wkkhym = value;
            }

            get
            {
                return lgajhp.hejfhv;
            }
        }

        public vswowp rpjrfu
        {
            get
            {
                // The protected constructor leaves lgajhu unset, so the first read falls back to
                // lgajhe.knmccj and caches that value.
                if (lgajhu == null)
                {
                    lgajhu = lgajhe.knmccj;
                }

                return lgajhu;
            }
        }

        public vswoup rpjrfv
        {
            set
            {
                lgajhr = value;
            }

            get
            {
                return lgajhr;
            }
        }

        public int rpjrfw
        {
            get
            {
                return lgajhv;
            }
        }

        public float rpjrfx
        {
            set
            {
                lgajhp.wkkhyk = vswqqf.ymnhmo(1);
                lgajhp.wkkhyl = value;
            }

            get
            {
                return lgajhp.wkkhyn;
            }
        }
    }
}
