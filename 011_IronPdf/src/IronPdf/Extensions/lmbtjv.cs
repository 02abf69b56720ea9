/*
 * Reads tokens from an lmbtnc source and turns them into objects. avnr maps the current token kind
 * to an lmbtli value, avnq collects key-value pairs into an lmbtkg until a closing kind, and
 * nhfmkl gathers values into a list. Each reader first calls avno, so they all advance and share
 * the source's current token.
 */
using System.IO;
using System.Collections;

namespace IronPdf.Extensions
{
    internal partial class lmbtjv
    {
        public const int mdgrbt = 200;
        private lmbtnc mdgrbu;
        public lmbtjv(lmbtnc mtp) => mdgrbu = mtp;
        public lmbtnc nhfmkl() => mdgrbu;
        /// <summary>
        /// Skips every token whose knaqrx equals the lmbyhb.ykscjw(8) kind, stopping at the first
        /// other token; the result tells whether such a token was reached or the source ran out.
        /// </summary>
        public bool avno()
        {
            while (mdgrbu.avrq())
            {
                if (mdgrbu.knaqrx != lmbyhb.ykscjw(8))
                    return lmbyhb.ykscjw(1) != 0;
            }
            return lmbyhb.ykscjw(0) != 0;
        }
        public ArrayList nhfmkl(ArrayList mtq)
        {
            if (mtq == null)
                mtq = new ArrayList();
            else
                mtq.Clear();
            lmbtli item;
            // Stops on a null value or after adding an item whose jhbuwv is the ykscjw(188) marker
            // that avnr gives kind 9 tokens, so that marker item is kept in the list.
            while ((item = this.avnr()) != null)
            {
                mtq.Add(item);
                if (item.jhbuwv == lmbyhb.ykscjw(188))
                    break;
            }
            return mtq;
        }
        public lmbtkg avnq()
        {
            lmbtkg dictionary = new lmbtkg();
            while (true)
            {
                if (!this.avno())
                    throw new IOException(lmbyha.ykscjw(296057));
                if (mdgrbu.knaqrx == lmbyhb.ykscjw(2))
                    break;
                if (mdgrbu.knaqrx != lmbyhb.ykscjw(18))
                    throw new IOException(lmbyha.ykscjw(296001));
                lmbtld key = new lmbtld(mdgrbu.knaqrs, lmbyhb.ykscjw(0) != 0);
                lmbtli val = this.avnr();
                // avnr's default case stores unmatched kinds negated in lmbtlb, so the value's
                // kind is negated back before it is tested against the two rejected kinds.
                if (-val.jhbuwv == lmbyhb.ykscjw(2))
                    throw new IOException(lmbyha.ykscjw(296867));
                if (-val.jhbuwv == lmbyhb.ykscjw(30))
                    throw new IOException(lmbyha.ykscjw(296883));
                dictionary.tdputn(key, val);
            }
            return dictionary;
        }
        public lmbtli avnr()
        {
            if (!this.avno())
                return (lmbtli)null;
            // Dispatches on the kind offset by ykscjw(1); case 6 recurses into avnq for nested
            // pairs, and any kind not listed becomes an lmbtlb carrying the negated kind.
            switch (mdgrbu.knaqrx - lmbyhb.ykscjw(1))
            {
                case 0:
                    return (lmbtli)new lmbtlg(mdgrbu.knaqrs);
                case 1:
                    return (lmbtli)new lmbtmo(mdgrbu.knaqrs, (string)null).qhlhqn(mdgrbu.avrn());
                case 2:
                    return (lmbtli)new lmbtld(mdgrbu.knaqrs, lmbyhb.ykscjw(0) != 0);
                case 4:
                    return (lmbtli)this.avnp();
                case 6:
                    return (lmbtli)this.avnq();
                case 9:
                    return (lmbtli)new lmbtlb(lmbyhb.ykscjw(188), mdgrbu.knaqrs);
                default:
                    return (lmbtli)new lmbtlb(-mdgrbu.knaqrx, mdgrbu.knaqrs);
            }
        }
        public lmbtnc aiaorj
        {
            get => mdgrbu;
            set => mdgrbu = value;
        }
    }
}
