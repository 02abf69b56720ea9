using System.IO;

namespace IronPdf.Extensions
{
    // The contents of the given string are written as written text to the Stream.
    internal sealed class LiteralContent : tommjs
    {
        public static readonly LiteralContent Default = new LiteralContent(tomokk.bfpxhq("",
60905));

        private readonly string text;

        public LiteralContent(string text)
        {
            this.text = text;
        }

        public override void ypohiu(Stream stream)
        {
            byte[] bytes = tommha.vgrlxm(text);
            stream.Write(bytes, tomokh.bfpxhg(0), bytes.Length);
        }
    }
}
