/*
 * Adds to jbyzfu only a static byte array built from an encoded string.
 */
namespace IronPdf.Extensions {
    internal sealed class jbyzip : jbyzfu {
        private static readonly byte[] encodedText = jbyzdb.ybs(jbzaiz.upnwfu("", 63153));

        public jbyzip(jbyzim owner)
            : base(owner) {
        }
    }
}
