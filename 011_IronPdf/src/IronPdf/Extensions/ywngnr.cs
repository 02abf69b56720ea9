/*
 * Builds a ywngmo from a ywngnq head followed by an optional primary and a secondary ywngkq, each
 * value wrapped in a ywngmw under its own ywnjqh.llstbb tag and appended to a ywngkl that starts
 * with the head.
 */
namespace IronPdf.Extensions
{
    internal sealed   class ywngnr : ywngkk
    {
        private ywngnq head;
        private ywngkq primary;
        private ywngkq secondary;
        public ywngnq kdpyqb
        {
            get
            {
                return head ;
            }
        }
        public ywngkq kdpyqc
        {
            get
            {
                return primary;
            }
        }
        public ywngkq kdpyqd
        {
            get
            {
                return secondary ;
            }
        }
        public override ywngkp yybwnp()
        {
            ywngkk[] b = new ywngkk[ywnjqh.llstbb(1)];
            b[ywnjqh.llstbb(0)] = head;
            ywngkl a = new ywngkl(b);
            // When primary is null, no ywngmw is appended for it, and the ywngkl holds only the
            // head and the secondary entry.
            if (primary != null)
            {
                ywngkk[] e = new ywngkk[ywnjqh.llstbb(1)];
                e[ywnjqh.llstbb(0)] = new ywngmw(ywnjqh.llstbb(0), primary);
                a.shbjdn(e);
            }
            ywngkk[] g = new ywngkk[ywnjqh.llstbb(1)];
            // The secondary entry is appended on every call, after the primary entry whenever that
            // exists.
            g[ywnjqh.llstbb(0)] = new ywngmw(ywnjqh.llstbb(6), secondary);
            a.shbjdn(g);
            ywngkp h = new ywngmo(a);
            return h;
        }
    }
}
