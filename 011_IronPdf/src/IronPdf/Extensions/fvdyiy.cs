/*
 * Writes a fixed byte sequence, ejuxva followed by fvdyja.ejuxve; fvdyit and fvdyiu append it to a
 * body.
 */
namespace IronPdf.Extensions {

    using System.IO;

    internal sealed class fvdyiy : fvdyis {

        public static readonly byte[] ejuxva = fvdyfz.xkbtls(fvedlo.igfdbp(485270));

        public fvdyiy(fvdylk body) : base(body) {
        }

        public override void yprnwy(Stream output) {
            output.Write(ejuxva, 0, ejuxva.Length);
            output.Write(fvdyja.ejuxve, 0, fvdyja.ejuxve.Length);
        }
    }
}
