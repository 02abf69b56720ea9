/*
 * Bundles a tmkzaa and a tmkxjo with two tmkyej slots and a private flag; the tmkwuf field stays
 * unset until isomon is called after construction.
 */
namespace IronPdf.Extensions {
    internal sealed class tmkygr {
        internal tmkzaa rwpjlj;
        internal tmkxjo rwpjli;
        internal tmkwuf rwpjlh;
        internal tmkyej rwpjlk;
        internal tmkyej rwpjll;
        private bool rwpjlm;

        internal tmkygr(tmkzaa rmuhpo, tmkxjo rmuhpp)
            : this(rmuhpo, rmuhpp, tmless.cilcdv(0) != 0) {
        }

        /// <summary>
        /// A true flag leaves both slots null, while false puts a new tmkyfv in rwpjlk; rwpjll
        /// stays null either way.
        /// </summary>
        internal tmkygr(tmkzaa rmuhpq, tmkxjo rmuhpr, bool rmuhps) {
            rwpjlj = rmuhpq;
            rwpjli = rmuhpr;

            rwpjlm = rmuhps;
            if (rmuhps) {
                rwpjlk = null;
                rwpjll = null;
            } else {
                rwpjlk = new tmkyfv();
                rwpjll = null;
            }
        }

        internal tmkygr(tmkzaa rmuhpt, tmkxjo rmuhpu, tmkyej rmuhpv, tmkyej rmuhpw) {
            rwpjlj = rmuhpt;
            rwpjli = rmuhpu;

            rwpjlk = rmuhpv;
            rwpjll = rmuhpw;
            // The slots are kept exactly as the caller passed them, and the flag set here does not
            // change them.
            rwpjlm = tmless.cilcdv(0) != 0;
        }

        internal void isomon(tmkwuf rmuhpx) {
            rwpjlh = rmuhpx;
        }
    }

}
