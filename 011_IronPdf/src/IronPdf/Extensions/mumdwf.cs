/*
 * Writes a three-part record for a mumdta from its yefjmt and yefjms values, and each part is
 * framed by the shared mumdwc bytes around its own marker and value.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class mumdwf : mumdwc
    {
        public mumdwf(mumdyu document, mumdta source) : base(document)
        {
            // Both strings are copied at construction, so xtysvf writes the values source held at
            // that moment.
            this.instruction = source.yefjmt;
            this.displayText = source.yefjms;
        }

        public override void xtysvf(Stream output)
        {
            byte[] array;
            output.Write(bjrfuu, 0, bjrfuu.Length);
            output.Write(firstMarker, 0, firstMarker.Length);
            output.Write(bjrfut, 0, bjrfut.Length);
            // The first value is the number from lysxmp on the owning document, written as decimal
            // text.
            array = jvaqpi(this.bjrfuv.lysxmp());
            output.Write(array, 0, array.Length);
            output.Write(bjrfur, 0, bjrfur.Length);
            output.Write(bjrfuu, 0, bjrfuu.Length);
            output.Write(secondMarker, 0, secondMarker.Length);
            output.Write(bjrfut, 0, bjrfut.Length);
            array = mumdtj.vqkxrf(this.instruction);
            output.Write(array, 0, array.Length);
            output.Write(bjrfur, 0, bjrfur.Length);
            output.Write(bjrfuu, 0, bjrfuu.Length);
            output.Write(thirdMarker, 0, thirdMarker.Length);
            // Only the third part adds mumdwk.bjrfvp between its marker and bjrfut.
            output.Write(mumdwk.bjrfvp, 0, mumdwk.bjrfvp.Length);
            output.Write(bjrfut, 0, bjrfut.Length);
            array = mumdtj.vqkxrf(this.displayText);
            output.Write(array, 0, array.Length);
            output.Write(bjrfur, 0, bjrfur.Length);
        }

        private static readonly byte[] thirdMarker;

        private static readonly byte[] secondMarker;

        private static readonly byte[] firstMarker;

        private readonly string displayText = string.Empty;

        private readonly string instruction = string.Empty;
    }
}
