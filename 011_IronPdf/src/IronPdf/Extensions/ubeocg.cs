/*
 * Writes one fixed element to a stream: the inherited qkwacw marker, the constant bodyBytes and
 * the qkwact marker. xbadkm is the only writing path because xddftu is empty, and ubeocf.xbadkm
 * calls it for each subsection.
 */
using System.IO;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal class ubeocg : ubeoac, ubeoaa, ubenzz, ubenyc
    {
        /// <summary>
        /// Computed once when the type is first used and reused for every write.
        /// </summary>
        private static readonly byte[] bodyBytes = ubenxj.yiu(ubepdf.movqyv("", 60705));

        public ubeocg(ubeocu document)
            : base(document)
        {
        }

        public override void xddftu(Stream stream)
        {
        }

        public void xbadkm(Stream stream)
        {
            stream.Write(qkwacw, ubepde.sqfaer(0), qkwacw.Length);
            stream.Write(bodyBytes, ubepde.sqfaer(0), bodyBytes.Length);
            stream.Write(qkwact, ubepde.sqfaer(0), qkwact.Length);
        }
    }
}
