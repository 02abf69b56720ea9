/*
 * Writes an fvdyfu element by wrapping three things between an opening and a closing string. These
 * are the body's current state, the optional ejuxvj writer and every child writer, in that order.
 */
namespace IronPdf.Extensions {

    using System;
    using System.IO;

    internal sealed class fvdyiw : fvdyjb {

        public fvdyiw(fvdylk body, fvdyfu list) : base(body, list) {
        }

        public override void yprnwy(Stream output) {
            // The separator goes out only when something was written before and it was not another
            // fvdyiw, so adjacent ones get none.
            if (ejuxuk.neyfcq() != null && !(ejuxuk.neyfcq() is fvdyiw)) {
                byte[] separator = fvdyfz.xkbtls(fvedlo.igfdbp(485322));
                output.Write(separator, 0, separator.Length);
            }
            byte[] opening = fvdyfz.xkbtls(fvedlo.igfdbp(485324));
            output.Write(opening, 0, opening.Length);
            ejuxuk.neyfco().omukep(output);
            if (ejuxvj != null) {
                ejuxvj.yprnwy(output);
            }
            for (Int32 i = 0; i < ejuxvi.Count; i++) {
                ((fvdyip)ejuxvi[i]).yprnwy(output);
            }
            byte[] closing = fvdyfz.xkbtls(fvedlo.igfdbp(485333));
            output.Write(closing, 0, closing.Length);
        }
    }
}
