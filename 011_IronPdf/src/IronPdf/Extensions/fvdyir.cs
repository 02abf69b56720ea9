/*
 * Abstract base for chunks that can also write themselves to a stream. fvdyit reuses any such
 * chunk as its own writer after binding it to the shared body.
 */
namespace IronPdf.Extensions {
    using System;
    using System.IO;

    internal abstract class fvdyir : fvdyfw, fvdyip, fvdygs {

        protected fvdylk pgnosq;
        protected bool pgnosr;
        protected bool pgnoss;

        protected fvdyir() : base(String.Empty, new fvdygc()) {
        }

        public byte[] mbueoy(int number) {
            // The number goes out as its decimal text encoded by fvdyfz.xkbtls, so 42 becomes the
            // bytes of the text 42.
            return fvdyfz.xkbtls(number.ToString());
        }

        public override bool xqdrij() {
            return false;
        }

        public void ypgkdc(bool value) {
            pgnosr = value;
        }

        public void ypgkdd(bool value) {
            pgnoss = value;
        }

        public abstract void yprnwy(Stream output);

        public void yprnwx(fvdylk body) {
            pgnosq = body;
        }
    }
}
