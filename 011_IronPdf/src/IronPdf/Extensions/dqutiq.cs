/*
 * Writes one fixed body, read once from dquyji.rdaihe through dqutdt.lcnfjw, between dqutgm.ambcaf
 * and dqutgm.ambcac; dqutip calls xsbeii for each section, and ysifim writes nothing.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class dqutiq : dqutgm, dqutgk, dqutgj, dqutem {
        private static readonly byte[] bodyBytes = dqutdt.lcnfjw(dquyji.rdaihe(512501));

        public dqutiq(dqutje document) : base(document) {
        }

        public override void ysifim(System.IO.Stream stream) {
        }

        public void xsbeii(System.IO.Stream stream) {
            stream.Write(dqutgm.ambcaf, 0, dqutgm.ambcaf.Length);

            stream.Write(bodyBytes, 0, bodyBytes.Length);

            stream.Write(dqutgm.ambcac, 0, dqutgm.ambcac.Length);
        }
    }
}
