/*
 * Minimal concrete element: ricytw writes one fixed marker byte sequence and ricytx writes
 * nothing. The constructors without a document pass null, so defavv stays null until wvljks sets
 * it.
 */
using System.IO;

namespace IronPdf.Extensions {
    internal sealed class jbyzih : jbyzig {
        private static readonly byte[] markerBytes = jbyzdb.ybs(jbzaiz.upnwfu("", 58323));
        #region Constructors
        public jbyzih() : base((jbyzim)null) {
        }
        public jbyzih(jbyzde properties) : base((jbyzim)null, properties) {
        }
        public jbyzih(jbyzim document) : base(document) {
        }
        public jbyzih(jbyzim document, jbyzde properties) : base(document, properties) {
        }

        #endregion
        #region Methods
        protected override void ricytw(System.IO.Stream stream) {
            stream.Write(markerBytes, jbzaiw.upnwfu(0), markerBytes.Length);
        }
        protected override void ricytx(System.IO.Stream stream) {
        }
        #endregion
    }
}
