/*
 * Represents one page of a reader as an object tied to a writer. The constructor stores the
 * reader, page number and writer, fetches a per-page value from the reader's tcihhz, and passes
 * two of that value's fields to the inherited vrdmch. Lookups through vrdmci and xfpybp are
 * forwarded to the reader, keyed by the stored page number. The five void overrides, the xfpybn
 * getter and the xfpybq setter all go through txynnq, which always throws, so instances support
 * reading only.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class xmuxwq : xmuxyn
    {
        internal int vubhfm;
        internal xmuxxu vubhfn;
        internal xmuxwq(xmuxxu readerInstance, xmuxyr writer, int pageNumber)
        {
            vubhfn = readerInstance;
            vubhfm = pageNumber;
            vubhfk = writer;
            vubhfv = readerInstance.tcihhz.fdmcoi(pageNumber);
            // The first four arguments are the same for every page; only the last two come from
            // vubhfv, and both are negated before being passed.
            vrdmch(xmuzqi.dmgoaq(16), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(1), xmuzqi.dmgoaq(16), -vubhfv.xkwdbr,
                -vubhfv.xkwdbq);
            vubhgb = xmuzqi.dmgoao(3);
        }

        internal override xmuxyi vrdmci(int bfqs)
        {
            return vubhfn.hikbof(vubhfm, bfqs);
        }

        internal void txynnq()
        {
            // Always throws, so no member that calls it ever completes normally.
            throw new Exception(xmuzql.dmgoay("", 60134));
        }

        internal xmuxxu kentms
        {
            get { return vubhfn; }
        }

        internal override xmuxxd xfpybp
        {
            get { return vubhfn.hikboi(vubhfm); }
        }

        public override void txynns(xmuxno bfht, float bfhu, float bfhv, float bfhw, float bfhx, float bfhy,
            float bfhz)
        {
            txynnq();
        }

        public override void txynnt(xmuxyn bfiw, float bfix, float bfiy, float bfiz, float bfja, float bfjb,
            float bfjc)
        {
            txynnq();
        }

        public override void txynnu(xmuxyf bfky, float bfkz)
        {
            txynnq();
        }

        public override void txynnv(xmuxyf bflg, float bflh)
        {
            txynnq();
        }

        public override void txynnr(xmuxts bffp, float bffq)
        {
            txynnq();
        }

        public override xmuxvp xfpybn
        {
            get
            {
                txynnq();

                return null;
            }
        }

        public xmuxwq kentmt
        {
            get { return this; }
        }

        public override xmuxyq xfpybq
        {
            set { txynnq(); }
        }


        public int kentmu
        {
            get { return vubhfm; }
        }
    }
}
