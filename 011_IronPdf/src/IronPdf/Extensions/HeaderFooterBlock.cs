namespace IronPdf.Extensions
{
    /// <summary>
    /// Base for blocks that emit raw bytes into a stream. Header and footer page flags live here,
    /// along with the shared open, separator and close byte markers. Subclasses supply only the
    /// container and the content bytes.
    /// </summary>
    internal abstract class HeaderFooterBlock : tmkzmz,
        tmkzps,
        tmkznv
    {
        public const double DefaultOffset = 20;
        private static readonly byte[] HeaderOnBytes;
        private static readonly byte[] PageSelectionBytes;
        private static readonly byte[] FirstPageBytes;
        private static readonly byte[] OddPagesBytes;
        private static readonly byte[] HeaderGroupBytes;
        private static readonly byte[] EvenPagesBytes;
        private static readonly byte[] AllPagesBytes;
        private static readonly byte[] FootnoteGroupBytes;
        public static readonly byte[] CloseBytes;
        public static readonly byte[] AlternateCloseBytes;
        public static readonly byte[] SeparatorBytes;
        public static readonly byte[] OpenBytes;
        /// <summary>
        /// All page and visibility flags start false. A freshly built block therefore selects no
        /// pages and leaves the header, footer and footnotes off until the setters are called.
        /// </summary>
        private bool headerOn;
        private bool showOnFirstPage;
        private bool showOnOddPages;
        private bool showOnEvenPages;
        private bool showOnAllPages;
        private tmkzqo contentWriter;
        private bool footerOn;
        private bool showFootnotes;
        /// <summary>
        /// Header/footer settings.
        /// </summary>
        protected tmkzsn settings;

        /// <summary>
        /// Each subclass writes its own container marker here; an empty override writes nothing.
        /// </summary>
        protected abstract void WriteContainer(System.IO.Stream stream);

        protected abstract void WriteContent(System.IO.Stream stream);
        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderFooterBlock"/> class.
        /// </summary>
        /// <param name="blockSettings">The light settings.</param>
        protected HeaderFooterBlock(tmkzsn blockSettings)
            : this(blockSettings, new tmkznf())
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderFooterBlock"/> class.
        /// </summary>
        /// <param name="blockSettings">The light settings.</param>
        /// <param name="options">The converter options.</param>
        protected HeaderFooterBlock(tmkzsn blockSettings, tmkznf options)
            : base("", options)
        {
            settings = blockSettings;
            // The content writer is built from the settings and options passed in. Anything that
            // replaces either of them must rebuild or update this writer so it does not keep
            // writing with stale values.
            contentWriter = new tmkzqo(settings, options);
        }

        /// <summary>
        /// Writes the page-selection group. Each enabled flag adds its own marker in a fixed order:
        /// first, odd, even, all. Several flags can be set at once, and every set flag is emitted.
        /// When no flag is set, only the open and selection markers are written.
        /// </summary>
        private void WritePageSelection(System.IO.Stream stream)
        {
            stream.Write(OpenBytes, tmless.cilcdv(0), OpenBytes.Length);
            stream.Write(PageSelectionBytes, tmless.cilcdv(0), PageSelectionBytes.Length);
            if (showOnFirstPage)
            {
                stream.Write(FirstPageBytes, tmless.cilcdv(0), FirstPageBytes.Length);
            }
            if (showOnOddPages)
            {
                stream.Write(OddPagesBytes, tmless.cilcdv(0), OddPagesBytes.Length);
            }
            if (showOnEvenPages)
            {
                stream.Write(EvenPagesBytes, tmless.cilcdv(0), EvenPagesBytes.Length);
            }
            if (showOnAllPages)
            {
                stream.Write(AllPagesBytes, tmless.cilcdv(0), AllPagesBytes.Length);
            }
        }

        private void WriteClose(System.IO.Stream stream)
        {
            stream.Write(CloseBytes, tmless.cilcdv(0), CloseBytes.Length);
        }

        private void WriteHeaderGroupStart(System.IO.Stream stream)
        {
            stream.Write(OpenBytes, tmless.cilcdv(0), OpenBytes.Length);
            stream.Write(HeaderGroupBytes, tmless.cilcdv(0), HeaderGroupBytes.Length);
            stream.Write(SeparatorBytes, tmless.cilcdv(0), SeparatorBytes.Length);
        }

        /// <summary>
        /// The header-on marker is written only when the header is turned on, and it is prefixed by
        /// a separator. The close marker is always written, so this end stays balanced with the
        /// group start.
        /// </summary>
        private void WriteHeaderEnd(System.IO.Stream stream)
        {
            if (headerOn)
            {
                stream.Write(SeparatorBytes, tmless.cilcdv(0), SeparatorBytes.Length);
                stream.Write(HeaderOnBytes, tmless.cilcdv(0), HeaderOnBytes.Length);
            }
            stream.Write(CloseBytes, tmless.cilcdv(0), CloseBytes.Length);
        }

        private void WriteFootnoteGroupStart(System.IO.Stream stream)
        {
            stream.Write(OpenBytes, tmless.cilcdv(0), OpenBytes.Length);
            stream.Write(FootnoteGroupBytes, tmless.cilcdv(0), FootnoteGroupBytes.Length);
            stream.Write(SeparatorBytes, tmless.cilcdv(0), SeparatorBytes.Length);
        }

        /// <summary>
        /// Unlike WriteClose, this puts a separator before the close marker.
        /// </summary>
        private void WriteSeparatedClose(System.IO.Stream stream)
        {
            stream.Write(SeparatorBytes, tmless.cilcdv(0), SeparatorBytes.Length);
            stream.Write(CloseBytes, tmless.cilcdv(0), CloseBytes.Length);
        }

        public override bool rtclea()
        {
            // Always returns false, because the compared value is zero.
            return tmless.cilcdv(0) != 0;
        }
        /// <summary>
        /// Gets a value indicating whether one the header is turned on.
        /// </summary>
        /// <returns>True, if the header is on.</returns>
        public bool IsHeaderOn()
        {
            return headerOn;
        }
        /// <summary>
        /// Gets a value indicating whether to show the header on the first page.
        /// </summary>
        /// <returns>True, to show the header on the first page.</returns>
        public bool ShowsOnFirstPage()
        {
            return showOnFirstPage;
        }
        /// <summary>
        /// Gets a value indicating whether to show the header on odd pages.
        /// </summary>
        /// <returns>True, to show the header on odd pages.</returns>
        public bool ShowsOnOddPages()
        {
            return showOnOddPages;
        }
        /// <summary>
        /// Gets a value indicating whether to show the header on even pages.
        /// </summary>
        /// <returns>True, to show the header on even pages.</returns>
        public bool ShowsOnEvenPages()
        {
            return showOnEvenPages;
        }
        /// <summary>
        /// Gets a value indicating whether to show the header on all pages.
        /// </summary>
        /// <returns>True, to show the header on all pages.</returns>
        public bool ShowsOnAllPages()
        {
            return showOnAllPages;
        }
        /// <summary>
        /// Gets a value indicating whether the footer is turned on.
        /// </summary>
        /// <returns>True, if turned on.</returns>
        public bool IsFooterOn()
        {
            return footerOn;
        }
        /// <summary>
        /// Gets a value indicating whether to show the footnotes.
        /// </summary>
        /// <returns>True, to show the footnotes.</returns>
        public bool ShowsFootnotes()
        {
            return showFootnotes;
        }
        /// <summary>
        /// Sets a value indicating whether to show the header.
        /// </summary>
        /// <param name="value">True, to show the header.</param>
        public void SetHeaderOn(bool value)
        {
            headerOn = value;
        }
        /// <summary>
        /// Sets a value indicating whether to show the header on the first page.
        /// </summary>
        /// <param name="value">True, to show the header on the first page.</param>
        public void SetShowOnFirstPage(bool value)
        {
            showOnFirstPage = value;
        }
        /// <summary>
        /// Sets a value indicating whether to show the header on odd pages.
        /// </summary>
        /// <param name="value">True, to show the header on odd pages.</param>
        public void SetShowOnOddPages(bool value)
        {
            showOnOddPages = value;
        }
        /// <summary>
        /// Sets a value indicating whether to show the header on even pages.
        /// </summary>
        /// <param name="value">True, to show the header on even pages.</param>
        public void SetShowOnEvenPages(bool value)
        {
            showOnEvenPages = value;
        }
        /// <summary>
        /// Sets a value indicating whether to show the header on all pages.
        /// </summary>
        /// <param name="value">True, to show the header on all pages.</param>
        public void SetShowOnAllPages(bool value)
        {
            showOnAllPages = value;
        }
        /// <summary>
        /// Sets a value indicating whether the footer is turned on.
        /// </summary>
        /// <param name="value">True, if turned on.</param>
        public void xcnefn(bool value)
        {
            footerOn = value;
        }
        /// <summary>
        /// Sets a value indicating whether to show the footnotes.
        /// </summary>
        /// <param name="value">True, to show the footnotes.</param>
        public void xcnefo(bool value)
        {
            showFootnotes = value;
        }
        /// <summary>
        /// Sets the header/footer settings.
        /// </summary>
        /// <param name="value">The header/footer settings.</param>
        public void xcnefp(tmkzsn value)
        {
            settings = value;
            // Updates the existing content writer in place, so it uses the same settings as this
            // block.
            contentWriter.xcnefp(settings);
        }

        /// <summary>
        /// Replacing the options rebuilds the content writer with the current settings and the new
        /// options. The writer made in the constructor therefore never keeps outdated options.
        /// </summary>
        public override tmkznf wbosjr { set { base.wbosjr = value; contentWriter = new tmkzqo(settings, value); } }

        /// <summary>
        /// Builds the shared byte markers once. The single-byte markers are two-byte arrays with
        /// only the first byte set, and the full array length is written each time, so the trailing
        /// zero byte is always emitted too.
        /// </summary>
        static HeaderFooterBlock()
        {
            HeaderOnBytes = tmkznc.xjvbhw(tmlesr.cilcds(499826));
            PageSelectionBytes = tmkznc.xjvbhw(tmlesr.cilcds(499713));
            FirstPageBytes = tmkznc.xjvbhw(tmlesr.cilcds(499811));
            OddPagesBytes = tmkznc.xjvbhw(tmlesr.cilcds(499761));
            {
                var array = new byte[tmless.cilcdv(2)];
                array[tmless.cilcdv(0)] = (byte)tmless.cilcdv(64);
                OpenBytes = array;
            }
            HeaderGroupBytes = tmkznc.xjvbhw(tmlesr.cilcds(499733));
            {
                var array = new byte[tmless.cilcdv(2)];
                array[tmless.cilcdv(0)] = (byte)tmless.cilcdv(37);
                SeparatorBytes = array;
            }
            EvenPagesBytes = tmkznc.xjvbhw(tmlesr.cilcds(499736));
            AllPagesBytes = tmkznc.xjvbhw(tmlesr.cilcds(499720));
            {
                var array = new byte[tmless.cilcdv(2)];
                array[tmless.cilcdv(0)] = (byte)tmless.cilcdv(66);
                CloseBytes = array;
            }
            {
                var array = new byte[tmless.cilcdv(2)];
                array[tmless.cilcdv(0)] = (byte)tmless.cilcdv(62);
                AlternateCloseBytes = array;
            }
            FootnoteGroupBytes = tmkznc.xjvbhw(tmlesr.cilcds(499834));
        }
    }
}
