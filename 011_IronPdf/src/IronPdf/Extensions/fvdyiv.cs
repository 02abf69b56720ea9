/*
 * Writes a three-part record for an fvdyfq element. The parts are the body's current number from
 * neyfcs, then the dmpmaw text, then the dmpmav text. Each part runs from ejuxuj through its own
 * token, ejuxui and the value to ejuxug.
 */
namespace IronPdf.Extensions {

    using System;
    using System.IO;

    internal sealed class fvdyiv : fvdyis {

        private readonly String secondaryText = String.Empty;
        private readonly String primaryText = String.Empty;
        private static readonly byte[] thirdToken;
        private static readonly byte[] secondToken;
        private static readonly byte[] firstToken;

        public fvdyiv(fvdylk body, fvdyfq link) : base(body) {
            primaryText = link.dmpmaw;
            secondaryText = link.dmpmav;
        }

        public override void yprnwy(Stream output) {
            output.Write(ejuxuj, 0, ejuxuj.Length);
            output.Write(firstToken, 0, firstToken.Length);
            output.Write(ejuxui, 0, ejuxui.Length);
            // The number is read when writing, not at construction, and goes out as decimal text;
            // 7 becomes the bytes of the text 7.
            byte[] pageNumber = mvwhek(ejuxuk.neyfcs());
            output.Write(pageNumber, 0, pageNumber.Length);
            output.Write(ejuxug, 0, ejuxug.Length);
            output.Write(ejuxuj, 0, ejuxuj.Length);
            output.Write(secondToken, 0, secondToken.Length);
            output.Write(ejuxui, 0, ejuxui.Length);
            byte[] primary = fvdyfz.xkbtls(primaryText);
            output.Write(primary, 0, primary.Length);
            output.Write(ejuxug, 0, ejuxug.Length);
            output.Write(ejuxuj, 0, ejuxuj.Length);
            output.Write(thirdToken, 0, thirdToken.Length);
            // Only the third part has fvdyja.ejuxve between its token and ejuxui.
            output.Write(fvdyja.ejuxve, 0, fvdyja.ejuxve.Length);
            output.Write(ejuxui, 0, ejuxui.Length);
            byte[] secondary = fvdyfz.xkbtls(secondaryText);
            output.Write(secondary, 0, secondary.Length);
            output.Write(ejuxug, 0, ejuxug.Length);
        }

        static fvdyiv() {
            // The three tokens are encoded once, when the class is first used.
            thirdToken = fvdyfz.xkbtls(fvedlo.igfdbp(485350));
            secondToken = fvdyfz.xkbtls(fvedlo.igfdbp(485360));
            firstToken = fvdyfz.xkbtls(fvedlo.igfdbp(485315));
        }
    }
}
