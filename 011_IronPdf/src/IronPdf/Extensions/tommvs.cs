using System.IO;

namespace IronPdf.Extensions {
    internal sealed partial class tommvs {
        /// <summary>
        /// The underlying stream.
        /// </summary>
        private readonly Stream oynxfh;

        /// <summary>
        /// The index in the stream of the next byte to read.
        /// </summary>
        private int oynxfi;
        public tommvs(Stream alro) {
            oynxfh = alro;
        }
        public int epufkx() {
            ryukvu += tomokh.bfpxhg(1);
            return oynxfh.ReadByte() & tomokh.bfpxhg(28);
        }
        public tommgt epufky() {
            int c = epufkx();
            int a = epufkx();
            int b = epufkx();
            epufkx();
            return new tommgt(c, a, b);
        }
        public int epufla() {
            int a = epuflb();
            if (a > tomokh.bfpxhg(2253)) {
                a -= tomokh.bfpxhg(216);
            }

            return a;
        }
        public void epuflc(int alrp) {
            ryukvu += alrp;
            tommip.hwygeg(oynxfh, alrp);
        }

        /// <summary>
        /// <para>Gets the number of bytes that have been read from the stream.</para>
        /// </summary>
        public int ryukvu {
            get {
                return oynxfi;
            }

            private set {
                oynxfi = value;
            }
        }
    }

}
