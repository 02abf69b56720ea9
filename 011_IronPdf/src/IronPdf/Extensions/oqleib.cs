/*
 * Pairs one cipher with an oqleka stream built over the given output, exposing that stream and
 * forwarding both output-size queries to the cipher unchanged.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class oqleib : oqldvl
    {
        private readonly oqldvk cipher;
        private readonly oqleka stream;

        public oqleib(oqldvk cipher, Stream output)
        {
            this.cipher = cipher;
            stream = new oqleka(output, cipher, cipher);
        }

        public int ypylti(int length) => cipher.yollei(length);

        public int ypyltj(int length) => cipher.yolleh(length);

        public Stream yqjptj
        {
            get => stream;
        }
    }
}
