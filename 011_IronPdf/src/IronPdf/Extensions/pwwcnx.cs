/*
 * Wraps an inner generator built from the given digest. Setup stores the parameters. Each output
 * request encodes the algorithm and key size into a sequence, reseeds the inner generator with the
 * secret and that encoding, and passes the work to it.
 */
namespace IronPdf.Extensions
{
    class pwwcnx : pwwbtq
    {
        private readonly pwwbtq kdf;
        private pwwcxv algorithm;
        private int keySize;
        private byte[] secret;
        public pwwcnx(pwwbts digest) { this.kdf = new pwwcjb(digest); }
        /// <summary>
        /// Only stores values; the inner generator sees nothing until output is requested.
        /// </summary>
        public virtual void xpjqxi(pwwbtr parameters)
        {
            // The cast throws InvalidCastException if another parameter type is passed.
            pwwcnv kdfParameters = (pwwcnv)parameters;
            this.algorithm = kdfParameters.evixbt;
            this.keySize = kdfParameters.evixbt;
            this.secret = kdfParameters.okrwks();
            return;
        }
        public virtual pwwbts yrkwrr { get { return kdf.yrkwrr; } }
        public virtual int xpjqxj(byte[] output, int offset, int length)
        {
            pwwcvw[] elements = new pwwcvw[pwweyq.fcnweh(5)];
            elements[pwweyq.fcnweh(0)] = new pwwczp(this.algorithm, pwwcxt.slibgh);
            elements[pwweyq.fcnweh(1)] = new pwwcyi(pwweyq.fcnweh(1) != 0, pwweyq.fcnweh(5), new pwwcxw(((pwwbuu.qfpvsl((uint)keySize)))));
            pwwcya sequence = new pwwcya(elements);
            // Reset on every output call, so each call derives from the fields stored at that
            // moment.
            kdf.xpjqxi(new pwwceo(secret, sequence.cmklrm()));
            return kdf.xpjqxj(output, offset, length);
        }
    }
}
