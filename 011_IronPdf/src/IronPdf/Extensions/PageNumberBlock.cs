/*
 * Emits a page-number field in this order: a fixed start sequence, the shared open marker from
 * HeaderFooterBlock, a default or alternate format marker picked by a flag, the separator, the
 * format text written by the settings object, the shared close marker and a fixed end sequence.
 * The inherited container and content hooks stay empty, so all output comes from yvsver.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class PageNumberBlock : HeaderFooterBlock
    {
        private static readonly byte[] EndBytes;
        private static readonly byte[] StartBytes;
        private static readonly byte[] DefaultFormatBytes;
        private static readonly byte[] AlternateFormatBytes;
        private readonly string format;
        private bool useAlternateFormat;
        /// <summary>
        /// Initializes a new instance of the <see cref="PageNumberBlock"/> class.
        /// </summary>
        /// <param name="pageNumberFormat">The page number format.</param>
        public PageNumberBlock(string pageNumberFormat) :
            base(null, new tmkznf())
        {
            // A null format leaves the field at its default null, and that null is what reaches
            // gfbtco later.
            if (pageNumberFormat != null)
            {
                format = pageNumberFormat;
            }
        }

        protected override void WriteContainer(Stream stream)
        {
        }

        protected override void WriteContent(Stream stream)
        {
        }

        public void SetUseAlternateFormat(bool value)
        {
            useAlternateFormat = value;
        }

        /// <summary>
        /// The constructor leaves settings null, so xcnefp must set it before this runs or the
        /// gfbtco call throws.
        /// </summary>
        public override void yvsver(Stream stream)
        {
            stream.Write(StartBytes, tmless.cilcdv(0), StartBytes.Length);
            stream.Write(OpenBytes, tmless.cilcdv(0), OpenBytes.Length);
            // Each call writes exactly one of the two format markers.
            if (useAlternateFormat)
            {
                stream.Write(AlternateFormatBytes, tmless.cilcdv(0), AlternateFormatBytes.Length);
            }
            else
            {
                stream.Write(DefaultFormatBytes, tmless.cilcdv(0), DefaultFormatBytes.Length);
            }
            stream.Write(SeparatorBytes, tmless.cilcdv(0), SeparatorBytes.Length);
            settings.gfbtco(stream, format, tmless.cilcdv(2) != 0, tmless.cilcdv(0) != 0);
            stream.Write(CloseBytes, tmless.cilcdv(0), CloseBytes.Length);
            stream.Write(EndBytes, tmless.cilcdv(0), EndBytes.Length);
        }

        static PageNumberBlock()
        {
            EndBytes = tmkznc.xjvbhw(tmlesr.cilcds(500198));
            StartBytes = tmkznc.xjvbhw(tmlesr.cilcds(500203));
            DefaultFormatBytes = tmkznc.xjvbhw(tmlesr.cilcds(500194));
            AlternateFormatBytes = tmkznc.xjvbhw(tmlesr.cilcds(500207));
        }
    }
}
