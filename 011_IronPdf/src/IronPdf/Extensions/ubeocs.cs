/*
 * ubeoco variant shaped like ubeocp, but its second hook writes one byte between the content
 * markers, so the content section is not empty.
 */
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal class ubeocs : ubeoco
    {
        private static readonly byte[] kindCode = ubenxj.yiu(ubepdf.movqyv("", 60101));

        public ubeocs() : base(null)
        {
        }

        public ubeocs(ubenxm settings) : base(null, settings)
        {
        }

        public ubeocs(ubeocu writer) : base(writer)
        {
        }

        public ubeocs(ubeocu writer, ubenxm settings) : base(writer, settings)
        {
        }

        protected override void ygvhvf(Stream stream)
        {
            stream.Write(kindCode, 0, kindCode.Length);
        }

        protected override void ygvhvg(Stream stream)
        {
            // The byte is built on each call through ubepde.sqfaer, the same way the base builds
            // its one-byte markers.
            byte[] code = new byte[ubepde.sqfaer(1)];
            code[0] = (byte)ubepde.sqfaer(102);
            stream.Write(code, 0, code.Length);
        }
    }
}
