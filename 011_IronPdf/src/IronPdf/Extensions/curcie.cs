/*
 * Page source over one shared stream: urwvfh moves that stream to the page's nikcgq offset and,
 * when nikcgi is set, wraps it in a curcfv with the source name.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class curcie : curcfx
    {
        internal curcie(curcgv document, curcgf pageInfo, Stream source, string sourceName)
            : base(document, pageInfo)
        {
            this.source = source;
            this.sourceName = sourceName;
        }

        private readonly Stream source;

        private readonly string sourceName;

        internal override Stream urwvfh()
        {
            var stream = source;

            // Every call repositions the same stream object, so pages share one read position.
            stream.Position = kstgrd.nikcgq;
            if (kstgrd.nikcgi != null)
            {
                var segmented = new curcfv(source, sourceName, kstgrd.nikcgi);

                return segmented;
            }

            return stream;
        }

        internal override string xpknhi => $"page {kstgrd.nikcgn}";
    }
}
