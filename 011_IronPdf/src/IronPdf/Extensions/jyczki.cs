/*
 * Writes a single fixed element to a stream, the static content bytes framed by jyczie's opiaev
 * and opiaes; jyczkh writes each of its sub-entries this way.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class jyczki : jyczie, jyczic, jyczib, jyczge
    {
        private static readonly byte[] content = jyczfl.avfd(jydelf.pobmof(280367));

        public jyczki(jyczkw document) : base(document)
        {
        }

        public override void yvufco(Stream stream)
        {
        }

        public void yvufcp(Stream stream)
        {
            stream.Write(opiaev, jydelg.pobmof(0), opiaev.Length);
            stream.Write(content, jydelg.pobmof(0), content.Length);
            stream.Write(opiaes, jydelg.pobmof(0), opiaes.Length);
        }
    }
}
