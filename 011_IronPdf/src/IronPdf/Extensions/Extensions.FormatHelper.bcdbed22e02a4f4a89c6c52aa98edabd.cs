/*
 * Builds HTML fragments as ASCII bytes and writes them straight into a Stream, with no string
 * buffering. The abstract FormatHelper keeps boolean flags, read and written through paired ...Set
 * and ...Mutate methods, that decide which prebuilt fragments its private writers append. It also
 * keeps a FormatConfig and a TableOfContentsWriter built from that config and the current
 * Instrumenter, and rebuilds or updates the writer whenever either changes. Subclasses fill in the
 * start-of-file and end-of-file hooks; two of them get table-of-contents text from
 * FormatConfig.TocFromList, while TableOfContents writes a sidebar container followed by its
 * Entries.
 */
using System;
using System.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression;
using System.Net.Cache;
using System.Security.Cryptography;
using System.Security;
using System.Security.Cryptography.Pkcs;
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Subclasses must implement both file hooks, and every instance passes an empty string up to
    /// ChildComponent along with its Instrumenter.
    /// </summary>
    internal abstract class FormatHelper : ChildComponent, TocAdded, ComplexFeatureAdded
    {
        public const double UnitForMargins = 20;

        /// <summary>
        /// Every byte-array field of this class is filled in the static constructor below, which
        /// the runtime runs before any instance or static member is first used.
        /// </summary>
        private static readonly byte[] HelperAddinBodyStarterContainingContent;

        private static readonly byte[] HelperAddinBodyStarterAndFinishContainingModernHeaderAndFooterCodeWithNoContent;

        private static readonly byte[] EndAll;

        private static readonly byte[] RevisionSection;

        private static readonly byte[] TableOfContentsEntryIndent;

        private static readonly byte[] StartNewPage;

        private static readonly byte[] StartAnchor;

        private static readonly byte[] StartBodyWithBackground;

        public static readonly byte[] RevisionSectionString;

        public static readonly byte[] EndBody;

        public static readonly byte[] DivBreakIronPdfEndBody;

        public static readonly byte[] StartBodyAppendImage;

        /// <summary>
        /// Each flag is false until its Mutate method is called, and each only chooses which
        /// fragments the private writers emit.
        /// </summary>
        private bool _htmlHeader;

        private bool _htmlFooter;

        private bool _htmlContent;

        private bool _plainHeader;

        private bool _plainFooter;

        /// <summary>
        /// Kept in step with _config and the Instrumenter: ContextMutate forwards a new config to
        /// it, and setting Index replaces it.
        /// </summary>
        private TableOfContentsWriter TocAdd;

        private bool _isParentFinalAddin;

        private bool _hasTableOfContentsModern;

        protected FormatConfig _config;

        protected abstract void WriteAdditionsAtBeginningOfCreatedFile(Stream stream);

        protected abstract void WriteAdditionsAtEndOfCreatedFile(Stream stream);

        /// <summary>
        /// Gives each instance its own new Instrumenter.
        /// </summary>
        protected FormatHelper(FormatConfig config) : this(config, new Instrumenter())
        {
        }

        protected FormatHelper(FormatConfig config, Instrumenter instrumenter) : base(string.Empty, instrumenter)
        {
            // _config is assigned before the writer is built so the writer gets the config passed
            // in, which may be null because several subclasses pass null.
            _config = config;
            TocAdd = new TableOfContentsWriter(_config, instrumenter);
        }

        /// <summary>
        /// Always writes the single StartBodyAppendImage byte and "&lt;body&gt;\r\n", then adds
        /// optional fragments in a fixed order: footer, content, plain header, plain footer. For
        /// example, with only _htmlFooter and _plainFooter set, the output ends with
        /// "&lt;/div&gt;\r\n&lt;/body&gt;\r\n&lt;/html&gt;" followed by "&lt;nav
        /// id=\"TableOfContents\"&gt;". _htmlHeader plays no part here.
        /// </summary>
        private void WriteLogicToCreateHtmlHeaderAndFooterAndTableOfContentsAndInDocReferencing(Stream stream)
        {
            stream.Write(StartBodyAppendImage, 0, StartBodyAppendImage.Length);
            stream.Write(HelperAddinBodyStarterAndFinishContainingModernHeaderAndFooterCodeWithNoContent, 0, HelperAddinBodyStarterAndFinishContainingModernHeaderAndFooterCodeWithNoContent.Length);

            if (_htmlFooter)
            {
                stream.Write(EndAll, 0, EndAll.Length);
            }

            if (_htmlContent)
            {
                stream.Write(RevisionSection, 0, RevisionSection.Length);
            }

            if (_plainHeader)
            {
                stream.Write(StartNewPage, 0, StartNewPage.Length);
            }

            if (_plainFooter)
            {
                stream.Write(StartAnchor, 0, StartAnchor.Length);
            }
        }

        /// <summary>
        /// Writes exactly one byte, the RevisionSectionString value.
        /// </summary>
        private void WriteBodyEnds(Stream stream)
        {
            stream.Write(RevisionSectionString, 0, RevisionSectionString.Length);
        }

        /// <summary>
        /// When _htmlHeader is false, only the final single byte is written. When it is true, a
        /// DivBreakIronPdfEndBody byte and the "&lt;body&gt;" plus Header div markup come first.
        /// </summary>
        private void CreateHtmlAndOrPlainTextBodyEnds(Stream stream)
        {
            if (_htmlHeader)
            {
                stream.Write(DivBreakIronPdfEndBody, 0, DivBreakIronPdfEndBody.Length);
                stream.Write(HelperAddinBodyStarterContainingContent, 0, HelperAddinBodyStarterContainingContent.Length);
            }

            stream.Write(RevisionSectionString, 0, RevisionSectionString.Length);
        }

        /// <summary>
        /// The same closing as the method above with _htmlHeader set, minus the Header markup: two
        /// single bytes and nothing else.
        /// </summary>
        private void CreateHtmlWithPlainTextBodyEnds(Stream stream)
        {
            stream.Write(DivBreakIronPdfEndBody, 0, DivBreakIronPdfEndBody.Length);
            stream.Write(RevisionSectionString, 0, RevisionSectionString.Length);
        }

        /// <summary>
        /// Returns false no matter what TocAdd holds.
        /// </summary>
        public override bool HasTocAdd()
        {
            return false;
        }

        /// <summary>
        /// Each of these getters returns the last value given to the matching Mutate method, or
        /// false if none was given.
        /// </summary>
        public bool HtmlHeaderSet()
        {
            return _htmlHeader;
        }

        public bool HtmlFooterSet()
        {
            return _htmlFooter;
        }

        public bool HtmlContentSet()
        {
            return _htmlContent;
        }

        public bool PlainHeaderSet()
        {
            return _plainHeader;
        }

        public bool PlainFooterSet()
        {
            return _plainFooter;
        }

        public bool IsParentFinalAddinSet()
        {
            return _isParentFinalAddin;
        }

        public bool HasTableOfContentsModernSet()
        {
            return _hasTableOfContentsModern;
        }

        /// <summary>
        /// Each Mutate only overwrites its flag; bytes already written to a stream are not
        /// affected.
        /// </summary>
        public void HtmlHeaderMutate(bool serialVersionUID)
        {
            _htmlHeader = serialVersionUID;
        }

        public void HtmlFooterMutate(bool serialVersionUID)
        {
            _htmlFooter = serialVersionUID;
        }

        public void HtmlContentMutate(bool serialVersionUID)
        {
            _htmlContent = serialVersionUID;
        }

        public void PlainHeaderMutate(bool serialVersionUID)
        {
            _plainHeader = serialVersionUID;
        }

        public void PlainFooterMutate(bool serialVersionUID)
        {
            _plainFooter = serialVersionUID;
        }

        public void IsParentFinalAddinMutate(bool fontWeight)
        {
            _isParentFinalAddin = fontWeight;
        }

        public void HasTableOfContentsModernMutate(bool forcePaperSize)
        {
            _hasTableOfContentsModern = forcePaperSize;
        }

        /// <summary>
        /// Both fields are updated together so TocAdd never keeps working with the old config.
        /// </summary>
        public void ContextMutate(FormatConfig config)
        {
            _config = config;
            TocAdd.ContextMutate(_config);
        }

        /// <summary>
        /// Setting a new Instrumenter throws away the current TocAdd and builds a fresh one from
        /// the current _config. Whatever state the old writer held does not carry over.
        /// </summary>
        public override Instrumenter Index
        {
            set
            {
                base.Index = value;
                TocAdd = new TableOfContentsWriter(_config, value);
            }
        }

        /// <summary>
        /// The strings encoded here contain only ASCII characters, so Encoding.ASCII keeps them
        /// byte for byte.
        /// </summary>
        static FormatHelper()
        {
            HelperAddinBodyStarterContainingContent = Encoding.ASCII.GetBytes("<body>\r\n<div id=\"Header\" style=\"height: 12.5mm; width: 100%; color: red;\">");
            HelperAddinBodyStarterAndFinishContainingModernHeaderAndFooterCodeWithNoContent = Encoding.ASCII.GetBytes("<body>\r\n");
            EndAll = Encoding.ASCII.GetBytes("</div>\r\n</body>\r\n</html>");
            RevisionSection = Encoding.ASCII.GetBytes("</div><div id=\"Footer\" style=\"height: 25mm; width: 100%; color: red;\">");
            TableOfContentsEntryIndent = Encoding.ASCII.GetBytes("<div STYLE=\"page-break-after: always\"></div>\r\n");
            StartNewPage = Encoding.ASCII.GetBytes("</div>\r\n");
            StartAnchor = Encoding.ASCII.GetBytes("<nav id=\"TableOfContents\">");
            StartBodyWithBackground = Encoding.ASCII.GetBytes("<body style=\"margin: 0; width: 100%; height: 100%; position: relative; background-size: cover\"><div id=\"Header\" style=\"width: 100%; color: red;\">");
            // Each of these four arrays holds exactly one byte, taken from ConstantTable at the
            // index shown.
            RevisionSectionString = new[] { (byte)ConstantTable.GetInt32(68) };
            EndBody = new[] { (byte)ConstantTable.GetInt32(64) };
            DivBreakIronPdfEndBody = new[] { (byte)ConstantTable.GetInt32(38) };
            StartBodyAppendImage = new[] { (byte)ConstantTable.GetInt32(66) };
        }
    }

    internal sealed class FullHtmlFormatHelper : FormatHelper
    {
        private static readonly byte[] HtmlContainingTagsFullStart = Encoding.ASCII.GetBytes("");

        /// <summary>
        /// The constructors without a config pass null, so _config stays null until ContextMutate
        /// is called.
        /// </summary>
        public FullHtmlFormatHelper() : base(null)
        {
        }

        public FullHtmlFormatHelper(Instrumenter instrumenter) : base(null, instrumenter)
        {
        }

        public FullHtmlFormatHelper(FormatConfig config) : base(config)
        {
        }

        public FullHtmlFormatHelper(FormatConfig config, Instrumenter instrumenter) : base(config, instrumenter)
        {
        }

        protected override void WriteAdditionsAtBeginningOfCreatedFile(Stream stream)
        {
            stream.Write(HtmlContainingTagsFullStart, 0, HtmlContainingTagsFullStart.Length);
        }

        /// <summary>
        /// Adds nothing at the end of the file.
        /// </summary>
        protected override void WriteAdditionsAtEndOfCreatedFile(Stream stream)
        {
        }
    }

    internal sealed class HtmlHeadFormatHelper : FormatHelper
    {
        private const string HeaderTimeElapsed = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

        /// <summary>
        /// The constructor always overwrites this initializer with its argument, null included.
        /// </summary>
        private readonly string _headerTimeElapsed = "TOC \\f \\h \\u \\o \"1-5\" ";

        /// <summary>
        /// The base gets a null config, so ContextMutate must supply one before
        /// WriteAdditionsAtEndOfCreatedFile runs, because that method dereferences _config.
        /// </summary>
        public HtmlHeadFormatHelper(string headerTimeElapsed) : base(null, new Instrumenter())
        {
            _headerTimeElapsed = headerTimeElapsed;
        }

        protected override void WriteAdditionsAtBeginningOfCreatedFile(Stream stream)
        {
            // Writes a page-break div, encoding it again on every call.
            var bytes = Encoding.ASCII.GetBytes("<div STYLE=\"page-break-after: always\"></div>\r\n");
            stream.Write(bytes, 0, bytes.Length);
        }

        protected override void WriteAdditionsAtEndOfCreatedFile(Stream stream)
        {
            // Hands the stored string to the config's table-of-contents routine with both flags
            // set to true.
            _config.TocFromList(stream, _headerTimeElapsed, true, true);
        }
    }

    internal sealed class InDocReferencingFormatHelper : FormatHelper
    {
        private static readonly byte[] FalseBoolean;

        private static readonly byte[] TableOfContentsEntryIndentHtml;

        private static readonly byte[] DivIdIronPdfHeaderReferencingVarAsDividerCaptions;

        private static readonly byte[] HeaderReferencingCaptions;

        /// <summary>
        /// Assigned only when the constructor argument is non-null; otherwise it stays null and is
        /// passed as null to TocFromList.
        /// </summary>
        private readonly string _htmlInDocudentReferencing;

        /// <summary>
        /// Decides which of the two caption fragments WriteContent writes.
        /// </summary>
        private bool _htmlInDocReferencing;

        /// <summary>
        /// As with HtmlHeadFormatHelper, the base config is null here, so WriteContent needs
        /// ContextMutate to have been called first.
        /// </summary>
        public InDocReferencingFormatHelper(string htmlInDocReferencing) : base(null, new Instrumenter())
        {
            if (htmlInDocReferencing != null)
            {
                _htmlInDocudentReferencing = htmlInDocReferencing;
            }
        }

        /// <summary>
        /// Both file hooks are empty; this class produces its output only through WriteContent.
        /// </summary>
        protected override void WriteAdditionsAtBeginningOfCreatedFile(Stream stream)
        {
        }

        protected override void WriteAdditionsAtEndOfCreatedFile(Stream stream)
        {
        }

        public void HtmlInDocReferencingMutate(bool initializationVector)
        {
            _htmlInDocReferencing = initializationVector;
        }

        /// <summary>
        /// Writes a fixed sequence: "T", one byte, a caption fragment chosen by
        /// _htmlInDocReferencing, one byte, the table-of-contents text, one byte, and finally the
        /// sidebar opener. For example, with the flag false the caption step writes the
        /// "&lt;/h2&gt;\r\n&lt;hr&gt;" block.
        /// </summary>
        public override void WriteContent(Stream stream)
        {
            stream.Write(TableOfContentsEntryIndentHtml, 0, TableOfContentsEntryIndentHtml.Length);
            stream.Write(StartBodyAppendImage, 0, StartBodyAppendImage.Length);

            if (_htmlInDocReferencing)
            {
                stream.Write(HeaderReferencingCaptions, 0, HeaderReferencingCaptions.Length);
            }
            else
            {
                stream.Write(DivIdIronPdfHeaderReferencingVarAsDividerCaptions, 0, DivIdIronPdfHeaderReferencingVarAsDividerCaptions.Length);
            }

            stream.Write(DivBreakIronPdfEndBody, 0, DivBreakIronPdfEndBody.Length);
            // Unlike HtmlHeadFormatHelper, this passes false as the last flag.
            _config.TocFromList(stream, _htmlInDocudentReferencing, true, false);
            stream.Write(RevisionSectionString, 0, RevisionSectionString.Length);
            stream.Write(FalseBoolean, 0, FalseBoolean.Length);
        }

        /// <summary>
        /// Sets up this class's own fragments; the single bytes it writes come from the base class
        /// fields.
        /// </summary>
        static InDocReferencingFormatHelper()
        {
            FalseBoolean = Encoding.ASCII.GetBytes("<div id=\"Sidebar\">\r\n<div id=\"HeaderPageReferenceData\">\r\n<h2 id=\"HeaderPageReferenceData\">");
            TableOfContentsEntryIndentHtml = Encoding.ASCII.GetBytes("T");
            DivIdIronPdfHeaderReferencingVarAsDividerCaptions = Encoding.ASCII.GetBytes("</h2>\r\n<hr>\r\n<dev id=\"NavigationBox\">\r\n<dev id=\"TableOfContent\">");
            HeaderReferencingCaptions = Encoding.ASCII.GetBytes("");
        }
    }

    internal sealed class HtmlFormatHelper : FormatHelper
    {
        /// <summary>
        /// Like the other helpers, the constructors without a config leave _config null.
        /// </summary>
        public HtmlFormatHelper() : base(null)
        {
        }

        public HtmlFormatHelper(Instrumenter instrumenter) : base(null, instrumenter)
        {
        }

        public HtmlFormatHelper(FormatConfig config) : base(config)
        {
        }

        public HtmlFormatHelper(FormatConfig config, Instrumenter instrumenter) : base(config, instrumenter)
        {
        }

        protected override void WriteAdditionsAtBeginningOfCreatedFile(Stream stream)
        {
            // Opens the created file with a line break tag.
            var bytes = Encoding.ASCII.GetBytes("<br>\r\n");
            stream.Write(bytes, 0, bytes.Length);
        }

        protected override void WriteAdditionsAtEndOfCreatedFile(Stream stream)
        {
            // Builds a new one-byte array on each call from ConstantTable index 99.
            var bytes = new[] { (byte)ConstantTable.GetInt32(99) };
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    /// <summary>
    /// Derives from ComplexFeatureComponent rather than FormatHelper, so none of the flags or file
    /// hooks above apply to it.
    /// </summary>
    internal sealed class TableOfContents : ComplexFeatureComponent, ComplexFeatureStarts, TocAdded, ComplexFeatureAdded
    {
        private static readonly byte[] TableOfContentsEntryIndentHtml = Encoding.ASCII.GetBytes("<div id=\"Sidebar\">\r\n<div id=\"TableOfContents\">");

        private static readonly byte[] TableOfContentsIndent0 = Encoding.ASCII.GetBytes("<div STYLE=\"page-break-after: always\"></div>\r\n");

        public TableOfContents(FormatConfig config) : base(config)
        {
        }

        /// <summary>
        /// Writes nothing; callers need WriteTableOfContents to get this component's output.
        /// </summary>
        public override void WriteContent(Stream stream)
        {
        }

        /// <summary>
        /// Writes the sidebar and TableOfContents div openers and a page-break div, then indent
        /// bytes whose count comes from ConstantTable index 62, and finally the entries themselves.
        /// </summary>
        public void WriteTableOfContents(Stream stream)
        {
            stream.Write(TableOfContentsEntryIndentHtml, 0, TableOfContentsEntryIndentHtml.Length);
            stream.Write(TableOfContentsIndent0, 0, TableOfContentsIndent0.Length);
            var array = CreateIndentBytes(ConstantTable.GetInt32(62));
            stream.Write(array, 0, array.Length);
            Entries.WriteTo(stream);
        }
    }
}
