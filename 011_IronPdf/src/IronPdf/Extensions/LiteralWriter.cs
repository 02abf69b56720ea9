/*
 * Holds a string fixed at construction and, on each ykajhq call, converts it to bytes with
 * esytfq.qfjegd and writes all of them to the given stream. Default is a shared instance built
 * from an esyylf string.
 */
using System.IO;


namespace IronPdf.Extensions
{
    internal sealed class LiteralWriter
        : esytii
    {
        public LiteralWriter(string text)
        {
            this.text = text;
        }

        public static readonly LiteralWriter Default
            = new LiteralWriter(esyylf.vnctqi(500987));

        private readonly string text;

        public override void ykajhq(Stream output)
        {
            byte[] b = esytfq.qfjegd(text);
            output.Write(b, esyylg.vnctql(0), b.Length);
        }
    }
}
