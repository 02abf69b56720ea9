/*
 * Holds a code-10 chunk prepared for writing. It keeps the chunk's spuhfc content, an optional
 * scale and attribute from its spuhey table, and an fvdyjl built from its uyhlwk.
 */
namespace IronPdf.Extensions {
    using System;

    internal sealed class fvdyix : fvdyis {

        private static readonly byte[] firstToken;
        private static readonly byte[] secondToken;
        private static readonly byte[] thirdToken;
        private static readonly byte[] fourthToken;
        private readonly fvdyjj attribute;
        private readonly fvdyjl font;
        private Boolean flagged;
        private readonly String content = String.Empty;
        private readonly Single scale;

        public fvdyix(fvdylk body, fvdyfw chunk) : base(body) {
            // With a null chunk the fields keep their defaults: empty content, zero scale, no
            // attribute and no fvdyjl.
            if (chunk == null)
                return;
            if (chunk.spuhey != null && chunk.spuhey[fvedlo.igfdbp(485343)] != null) {
                scale = (Single)chunk.spuhey[fvedlo.igfdbp(485343)];
            }
            if (chunk.spuhey != null && chunk.spuhey[fvedlo.igfdbp(485290)] != null) {
                // Only the first entry of the stored object array is used, with the body already
                // set by the base constructor.
                attribute = new fvdyjj(ejuxuk, (fvdyfs)((Object[])chunk.spuhey[fvedlo.igfdbp(485290)])[0]);
            }
            font = new fvdyjl(body, chunk.uyhlwk);
            content = chunk.spuhfc;
        }

        public Boolean fmkrvf() {
            return flagged;
        }

        public override void yprnwx(fvdylk body) {
            base.yprnwx(body);
            // The fvdyjl is moved to the new body too, so both stay on the same body.
            font.yprnwx(ejuxuk);
        }

        public void fmkrvg(Boolean value) {
            flagged = value;
        }
    }
}
