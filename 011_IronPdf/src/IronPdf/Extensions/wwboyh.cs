/*
 * Holds a query, a string exposed as rpbqgh, and a flag that blocks access to the query until a
 * context is bound. Sort keys come either from a string the parser compiles or from another
 * expression's query. They accumulate in a wwbozt wrapped around the query. eitnjy binds a naming
 * context, falling back to the nested lhjmon wrapper, and rewrites the flag.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal partial class wwboyh : wwbpcj
    {
        internal wwboyh(
            wwbozo ahso,
            string a,
            bool b)
        {
            hbtlpi = ahso;
            hbtlpj = a;
            hbtlpk = b;
        }

        /// <summary>
        /// Reading the query throws while hbtlpk is set, so eitnjy, which rewrites the flag after
        /// binding, must run before this property is read.
        /// </summary>
        internal wwbozo CompiledQuery =>
            hbtlpk ? throw wwbpce.Create(wwbpbc.hacdrs) : hbtlpi;

        public override string rpbqgh => hbtlpj;

        public virtual void cumriv()
        {
        }

        public override void eitnjw(object asxe,
            IComparer a)
        {
            wwbozo b;
            // A string key is parsed into a new query, and the parser's out value overwrites
            // hbtlpk for this whole expression.
            if (asxe is string key)
            {
                b = new wwbozp().ftjpsw(key,
                    out hbtlpk);
            }
            else
            {
                b = asxe is wwboyh expression
                    ? expression.CompiledQuery
                    : throw wwbpce.Create(wwbpbc.hacdrt);
            }

            // The first sort wraps the current query in a wwbozt. Later calls find it already
            // wrapped and add to the same wwbozt, so keys accumulate in call order.
            if (!(hbtlpi is wwbozt sortQuery))
                hbtlpi = sortQuery = new wwbozt(hbtlpi);
            sortQuery.pelubu(b,
                a);
        }

        public override void eitnjw(object asxf,
            wwbpcf a,
            wwbpcg b,
            string c,
            wwbpch d)
        {
            // The four sort options are packed into a wwboyi comparer and passed to the comparer
            // overload.
            eitnjw(asxf,
                new wwboyi(a,
                    b,
                    c,
                    d));
        }

        public override wwbpcj eitnjx()
        {
            // The clone runs the query through wwbozo.ufkokw and keeps the string and the flag
            // unchanged.
            return new wwboyh(wwbozo.ufkokw(hbtlpi),
                hbtlpj,
                hbtlpk);
        }

        public override void eitnjy(wwbosz asxi)
        {
            eitnjy((wwbosn)asxi);
        }

        public override void eitnjy(wwbosn asxj)
        {
            wwbpbw context;
            // A supplied wwbpbw is used as is. Any other resolver, or a new wwbosz when null is
            // passed, is wrapped in lhjmon.
            if (!(asxj is wwbpbw existingContext))
            {
                if (asxj == null)
                    asxj = new wwbosz(new wwbosp());
                context = new lhjmon(asxj);
            }
            else
            {
                context = existingContext;
            }

            hbtlpi.vmscvm(context);
            hbtlpk = wwbpct.dulxbi(0) != 0;
        }

        public override wwbpci rpbqgi => hbtlpi.yseebs;

        private partial class lhjmon : wwbpbw
        {
            /// <summary>
            /// A minimal context that only resolves names through the wrapped resolver. pcyffw and
            /// pcyffx throw on every call, and pcyffz compares strings ordinally.
            /// </summary>
            public lhjmon(wwbosn ahsp)
            {
                ykahni = ahsp;
            }

            public override string tjfhuy => string.Empty;

            public override string ydsvwi(string aroy)
            {
                // An empty name maps to an empty string without asking the resolver. A null answer
                // for any other name throws and reports that name.
                if (aroy.Length == 0) return string.Empty;
                var text = ykahni.ydsvwi(aroy);
                if (text == null) throw wwbpce.Create(wwbpbc.hacdsg,
                    aroy);

                return text;
            }

            public override wwbpbv pcyffw(string asxm,
                string a)
            {
                throw wwbpce.Create(wwbpbc.hacdsh);
            }

            public override wwbpbu pcyffx(string asxo,
                string a,
                wwbpci[] b)
            {
                throw wwbpce.Create(wwbpbc.hacdsh);
            }

            public override bool tjfhuz => wwbpct.dulxbi(0) != 0;

            public override bool pcyffy(wwbpcm asxq)
            {
                return wwbpct.dulxbi(0) != 0;
            }

            public override int pcyffz(string asxs,
                string a)
            {
                return string.CompareOrdinal(asxs,
                    a);
            }
        }
    }
}
