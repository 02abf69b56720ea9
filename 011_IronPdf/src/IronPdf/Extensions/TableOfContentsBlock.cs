/*
 * Writes a table-of-contents block as a fixed container sequence followed by the field text, which
 * the settings object renders.
 */
namespace IronPdf.Extensions
{
    internal sealed class TableOfContentsBlock : HeaderFooterBlock
    {
        private const string TocFieldCode = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";
        private readonly string fieldText = tmlesr.cilcds(499751);
        /// <summary>
        /// Initializes a new instance of the <see cref="TableOfContentsBlock"/> class.
        /// </summary>
        /// <param name="text">The field text.</param>
        public TableOfContentsBlock(string text)
            : base(null, new tmkznf())
        {
            // This assignment replaces the field initializer in every case, null included.
            fieldText = text;
        }

        protected override void WriteContainer(System.IO.Stream stream)
        {
            // The container bytes are rebuilt on each call rather than cached in a static field.
            var buffer = tmkznc.xjvbhw(tmlesr.cilcds(500163));
            stream.Write(buffer, tmless.cilcdv(0), buffer.Length);
        }

        protected override void WriteContent(System.IO.Stream stream)
        {
            // The constructor leaves settings null, so xcnefp must be called before this method.
            settings.gfbtco(stream, fieldText, tmless.cilcdv(2) != 0, tmless.cilcdv(2) != 0);
        }
    }
}
