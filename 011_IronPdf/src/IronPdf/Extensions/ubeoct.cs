/*
 * Element whose common xddftu entry writes nothing. Its output comes only from xbadkm, which
 * writes two fixed codes and the bytes from etkiyc, then hands the stream to qkwacx.rhmwkb.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class ubeoct : ubeoac, ubeoaa, ubenzz, ubenyc
    {
        private static readonly byte[] openingCode = ubenxj.yiu(ubepdf.movqyv("", 61204));

        private static readonly byte[] bodyCode = ubenxj.yiu(ubepdf.movqyv("", 60956));

        public ubeoct(ubeocu writer) : base(writer)
        {
        }

        /// <summary>
        /// Because this is empty, callers that use the common xddftu entry get no output from this
        /// type; xbadkm must be called directly.
        /// </summary>
        public override void xddftu(Stream stream)
        {
        }

        public virtual void xbadkm(Stream stream)
        {
            stream.Write(openingCode, 0, openingCode.Length);
            stream.Write(bodyCode, 0, bodyCode.Length);
            byte[] content = etkiyc(ubepde.sqfaer(66));
            stream.Write(content, 0, content.Length);
            qkwacx.rhmwkb(stream);
        }
    }
}
