/*
 * Holds a string. ywacxk writes the bytes that ggaexi.avfh returns for that string to output in a
 * single call. Text is a shared instance.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class TextWritable : ggafaa
    {
        public TextWritable(string text)
        {
            this.text = text;
        }

        public override void ywacxk(Stream output)
        {
            var buf = ggaexi.avfh(this.text);
            output.Write(buf, 0, buf.Length);
        }

        public static readonly TextWritable Text = new TextWritable("TEXT");

        private readonly string text;
    }
}
