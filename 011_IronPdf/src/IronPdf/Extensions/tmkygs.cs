/*
 * Chainable setters collect a flag and two optional tmkyej values. swhxkp and swhxkq each build a
 * tmkzaa, then share swhxkr, which picks the tmkygr constructor from that state.
 */
namespace IronPdf.Extensions {
    internal sealed class tmkygs {
        private bool jquhcp;
        private tmkyej jquhcq;
        private tmkyej jquhcr;

        public tmkygs() {
        }

        public tmkygs swhxkm(bool rmuhpy) {
            jquhcp = rmuhpy;
            return this;
        }

        public tmkygs swhxkn(tmkyej rmuhpz) {
            jquhcq = rmuhpz;
            return this;
        }

        public tmkygs swhxko(tmkyej rmuhqa) {
            jquhcr = rmuhqa;
            return this;
        }

        public tmkygr swhxkp(tmkxjo rmuhqb, tmkwuf rmuhqc) {
            // sigGen uses the rqptfg and teggvi members of rmuhqc, and the same rmuhqc is then
            // stored on the result through isomon.
            var sigGen = new tmkzaa(new tmkyzf(rmuhqc.rqptfg, new tmkynd(rmuhqc.teggvi)));

            var signer = swhxkr(rmuhqb, sigGen);

            signer.isomon(rmuhqc);

            return signer;
        }

        public tmkygr swhxkq(tmkxjo rmuhqd, byte[] rmuhqe) {
            var sigGen = new tmkzaa(new tmkynh(rmuhqe));

            return swhxkr(rmuhqd, sigGen);
        }

        private tmkygr swhxkr(tmkxjo ngwnot, tmkzaa ngwnos) {
            // When jquhcp is set it takes precedence, and any stored tmkyej values are ignored.
            if (jquhcp) {
                return new tmkygr(ngwnos, ngwnot, tmless.cilcdv(2) != 0);
            }
            if (jquhcq != null || jquhcr != null) {
                if (jquhcq == null) {
                    // This is written back to the builder field, so later builds from this builder
                    // reuse the same tmkyfv instance.
                    jquhcq = new tmkyfv();
                }
                return new tmkygr(ngwnos, ngwnot, jquhcq, jquhcr);
            }
            return new tmkygr(ngwnos, ngwnot);
        }
    }
}
