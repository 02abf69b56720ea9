/*
 * Holds one text value: the first hook writes a fixed byte block that is rebuilt on each call, and
 * the second hook hands the text to the target's neyfcm with both flags true.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal sealed class fvdylg : fvdyle
    {
        private const string TocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

        private readonly string text = "File";

        /// <summary>
        /// The target starts null, so yprnwx must set one before xqdrip runs.
        /// </summary>
        public fvdylg(string text) : base(null, new fvdygc())
        {
            // Always replaces the "File" initializer, even when the argument is null.
            this.text = text;
        }

        protected override void xqdrio(Stream stream)
        {
            byte[] bytes = new byte[]
            {
                0x13, 0x1A, 0x08, 0x06, 0x0E, 0x0D, 0x0B, 0x0A, 0x12, 0x05, 0x0A, 0x09, 0x5C,
            };
            stream.Write(bytes, 0, bytes.Length);
        }

        protected override void xqdrip(Stream stream)
        {
            this.pgnowu.neyfcm(stream, this.text, true, true);
        }
    }
}
