/*
 * Receives element and page events from a document and collects writers for them in a body, then
 * exports that body to a stream through an fvdyjt writer. Each element passes through the body's
 * converter, and the resulting writers are appended in arrival order. Page events append fvdyiy
 * writers or update the body's state. Closing hands the body to neyfcw and then replaces it with
 * an empty one. Each export method first registers any given listeners on the fvdyjt writer.
 */
namespace IronPdf.Extensions {

    using System;
    using System.IO;

    internal sealed class fvdyiu : fvdyfz {

        private fvdylk body;

        protected fvdyiu(fvdyfx document, Stream output) : base(document, output) {
            // Registers with the document so it receives the events below; instances come only
            // from hcrmwq because this constructor is protected.
            document.cthfxp(this);
            body = new fvdylk();
        }

        public override bool yqmvhk(fvdygj element) {
            // While uqbnfd is set, elements are refused and the caller sees false.
            if (uqbnfd)
                return false;
            fvdyip[] written = body.neyfcr().rsbfdz(element);
            if (written.Length == 0)
                return false;
            // Null entries from the converter are skipped, yet the element still counts as added.
            for (Int32 i = 0; i < written.Length; i++) {
                if (written[i] != null) {
                    body.neyfcl(written[i]);
                }
            }
            return true;
        }

        public override void yqmvhl() {
            if (!uqbnfb)
                return;
            body.neyfcw(uqbnfe);
            base.yqmvhl();
            // The fresh body means that export calls made after closing see none of the writers
            // collected before.
            body = new fvdylk();
        }

        public fvdylm hcrmwp() {
            return body.neyfcp();
        }

        public static fvdyiu hcrmwq(fvdyfx document, Stream output) {
            return new fvdyiu(document, output);
        }

        public void hcrmwr(Stream output) {
            hcrmws(output, null);
        }

        public void hcrmws(Stream output, fvdyio[] listeners) {
            // Exporting requires uqbnfb; otherwise fvdyfy is thrown before any bytes are written.
            if (!uqbnfb)
                throw new fvdyfy(fvedlo.igfdbp(465020));
            fvdyjt writer = new fvdyjt(uqbnfa);
            if (listeners != null) {
                for (Int32 i = 0; i < listeners.Length; i++) {
                    writer.phwmek(listeners[i]);
                }
            }
            writer.phwmfc(output, body);
        }

        public void hcrmwt(fvdygj element, FileStream file) {
            hcrmwu(element, file, null);
        }

        public void hcrmwu(fvdygj element, FileStream file, fvdyio[] listeners) {
            // Unlike the other two exports, this path does not check uqbnfb.
            fvdyjt writer = new fvdyjt(uqbnfa);
            if (listeners != null) {
                for (Int32 i = 0; i < listeners.Length; i++) {
                    writer.phwmek(listeners[i]);
                }
            }
            writer.phwmfd(element, file, body);
        }

        public void hcrmwv(Stream output, fvdyjr options) {
            hcrmww(output, options, null);
        }

        public void hcrmww(Stream output, fvdyjr options, fvdyio[] listeners) {
            if (!uqbnfb)
                throw new fvdyfy(fvedlo.igfdbp(464945));
            fvdyjt writer = new fvdyjt(uqbnfa);
            if (listeners != null) {
                for (Int32 i = 0; i < listeners.Length; i++) {
                    writer.phwmek(listeners[i]);
                }
            }
            writer.phwmfe(output, body, options);
        }

        public override bool yqmvhm() {
            // Each call appends one fvdyiy writer to the body.
            body.neyfcl(new fvdyiy(body));
            return true;
        }

        public override void yqmvhn() {
            base.yqmvhn();
            body.neyfct();
        }

        public override void yqmvho() {
            // Passes null to the same setter that uqdykh assigns through.
            body.neyfco().omuken(null);
        }

        public override void yqmvhp() {
            body.neyfco().omukeo(null);
        }

        public override void yqmvhq() {
        }

        public void hcrmwx(bool value) {
            body.neyfcv(value);
        }

        public override bool yqmvhu(fvdyhf item) {
            body.neyfco().omukek().bwinrl(item);
            return true;
        }

        public override fvdygh uqdykh {
            set {
                body.neyfco().omuken(value);
            }
        }

        public override fvdygh uqdyki {
            set {
                body.neyfco().omukeo(value);
            }
        }

        public override Int32 uqdykj {
            // Assignments here have no effect.
            set {
            }
        }
    }
}
