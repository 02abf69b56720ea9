/*
 * ubeoco variant whose first hook writes a fixed code and whose second hook writes the text given
 * to the constructor through the shared ubeocu writer.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class ubeocq : ubeoco
    {
        private const string fieldInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

        private readonly string fieldText = ubepdf.movqyv("", 57943);

        /// <summary>
        /// The writer stays null until sxdhrt supplies one. Because ygvhvg dereferences mjmbbw, a
        /// writer must be set before xddftu runs.
        /// </summary>
        public ubeocq(string text) : base(null, new ubenxm())
        {
            fieldText = text;
        }

        protected override void ygvhvf(Stream stream)
        {
            byte[] code = ubenxj.yiu(ubepdf.movqyv("", 62901));
            stream.Write(code, 0, code.Length);
        }

        protected override void ygvhvg(Stream stream)
        {
            mjmbbw.rhmwkb(stream, fieldText, true, true);
        }
    }
}
