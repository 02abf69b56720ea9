/*
 * Writes a fixed prefix in xmuxsg's first hook, and in the second passes the stored text to the
 * target's ykidnt with both flags true.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class xmuxsi : xmuxsg
    {
        private const string TocFieldCode = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

        private readonly string text;

        public xmuxsi(string text) : base(null, new xmuxne())
        {
            this.text = text;
        }

        protected override void wcbnbm(Stream stream)
        {
            var buffer = xmuxnb.aygais("\r\nhookp << ");
            stream.Write(buffer, 0, buffer.Length);
        }

        protected override void wcbnbn(Stream stream)
        {
            // The constructor passes null as the target, so toevwp must set one before yladgd
            // runs, or this call fails.
            edqvvs.ykidnt(stream, text, true, true);
        }
    }
}
