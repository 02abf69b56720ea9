/*
 * Assembles a composite font from either a font object or raw font bytes. Both building
 * constructors follow one sequence. They write three fixed entries, derive a descriptor and create
 * a descendant font that shares it. They then create and register ovjymc from ovjymb, set one
 * BaseFont name and copy it to fyxnpw and the descendant, and store a one-item array that
 * references the descendant. vjkyff later adds a widths string to the descendant and then
 * processes the descendant and ovjymc.
 */
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class PdfType0Font : mumfaj
    {
        private readonly mumezz _descendantFont;
        private mumffp _fontOptions;

        /// <summary>
        /// Leaves every field unset; only the other two constructors build the descendant and its
        /// related objects.
        /// </summary>
        public PdfType0Font(mumevp document) : base(document)
        {
        }

        public PdfType0Font(mumevp document, mumfgc font, bool vertical) : base(document)
        {
            wsueud.ncsljc(mumfwt.eyypbu("", 57674), mumfwt.eyypbu("", 57822));
            wsueud.ncsljc(mumfwt.eyypbu("", 61918), mumfwt.eyypbu("", 63214));
            wsueud.ncsljc(mumfwt.eyypbu("", 57932), vertical ? mumfwt.eyypbu("", 62163) : mumfwt.eyypbu("", 62729));

            var descriptor = (mumfda) mumfck.itpqgy(font);
            fyxnpw = new mumfal(document, descriptor);
            // Options come from the source font here, but the raw-bytes constructor builds them
            // from a fixed value.
            _fontOptions = font.ufpgww;
            ovjymb = new mumfcj(descriptor);
            // The descendant shares fyxnpw and the same ovjymb object with this font.
            _descendantFont = new mumezz(document, fyxnpw, font);
            _descendantFont.fyxnpv = ovjymb;
            // ovjymc is registered with the document and also added as an entry here, so both hold
            // the same object.
            ovjymc = new mumfbl(document, ovjymb);
            document.crttma.hglijw(ovjymc);
            wsueud.Add(mumfwt.eyypbu("", 61467), ovjymc);

            BaseFont = font.ufpgwj.jqtebn();
            BaseFont = mumfaj.mbkhpn(BaseFont);
            fyxnpw.hgtsbb = BaseFont;
            _descendantFont.ruaxfk = BaseFont;

            // The descendant is registered through bmdbcr.ovjyiy.yivopl before its bmdbcq goes
            // into the array, which becomes the single element of this entry.
            var descendantFonts = new mumevh(document);
            bmdbcr.ovjyiy.yivopl(_descendantFont);
            descendantFonts.bsdplg.Add(_descendantFont.bmdbcq);
            wsueud[mumfwt.eyypbu("", 60358)] = descendantFonts;
        }

        public PdfType0Font(mumevp document, string fontName, byte[] fontData, bool vertical) : base(document)
        {
            wsueud.ncsljc(mumfwt.eyypbu("", 59305), mumfwt.eyypbu("", 61723));
            wsueud.ncsljc(mumfwt.eyypbu("", 57731), mumfwt.eyypbu("", 59752));
            wsueud.ncsljc(mumfwt.eyypbu("", 63390), vertical ? mumfwt.eyypbu("", 62013) : mumfwt.eyypbu("", 61156));

            var descriptor = (mumfda) mumfck.itpqgx(fontName, fontData);
            fyxnpw = new mumfal(document, descriptor);
            _fontOptions = new mumffp((mumeux) mumfwq.eyypbk(1));
            ovjymb = new mumfcj(descriptor);
            _descendantFont = new mumezz(document, fyxnpw, fontData);
            _descendantFont.fyxnpv = ovjymb;
            ovjymc = new mumfbl(document, ovjymb);
            document.crttma.hglijw(ovjymc);
            wsueud.Add(mumfwt.eyypbu("", 62653), ovjymc);

            BaseFont = descriptor.gssdjc;

            // mbkhpn is applied only when the descriptor's name lacks the tested string; otherwise
            // the name is used unchanged.
            if (!BaseFont.Contains(mumfwt.eyypbu("", 57880)))
            {
                BaseFont = mumfaj.mbkhpn(BaseFont);
            }

            fyxnpw.hgtsbb = BaseFont;
            _descendantFont.ruaxfk = BaseFont;

            var descendantFonts = new mumevh(document);
            bmdbcr.ovjyiy.yivopl(_descendantFont);
            descendantFonts.bsdplg.Add(_descendantFont.bmdbcq);
            wsueud[mumfwt.eyypbu("", 58398)] = descendantFonts;
        }

        private mumffp FontOptions
        {
            get { return _fontOptions; }
        }

        /// <summary>
        /// Base processing runs first. If ovjymb exists, a widths string is built and stored on the
        /// descendant. The descendant and ovjymc are processed even when no widths were written.
        /// </summary>
        internal override void vjkyff()
        {
            base.vjkyff();

            mumfda descriptor = fyxnpw.ovjymf;
            var widths = new StringBuilder(mumfwt.eyypbu("", 60010));

            if (ovjymb != null)
            {
                // Widths are looked up in one pass and formatted in a second, with each index
                // paired to its own width. For example, indices 3 and 7 with widths 500 and 600
                // give two formatted pairs in that order.
                var glyphIndices = ovjymb.dnacvh();
                var count = glyphIndices.Length;
                var glyphWidths = new int[count];

                for (var index = mumfwq.eyypbk(0); index < count; index += mumfwq.eyypbk(1))
                {
                    glyphWidths[index] = descriptor.cbagyh(glyphIndices[index]);
                }

                for (var index = mumfwq.eyypbk(0); index < count; index += mumfwq.eyypbk(1))
                {
                    widths.Append(string.Format(mumfwt.eyypbu("", 60786), glyphIndices[index], glyphWidths[index]));
                }

                // The closed string is stored on the descendant as a mumevw value.
                widths.Append(mumfwt.eyypbu("", 59006));
                _descendantFont.wsueud.ncsljj(mumfwt.eyypbu("", 61195), new mumevw(widths.ToString()));
            }

            _descendantFont.vjkyff();
            ovjymc.vjkyff();
        }

        internal mumezz DescendantFont
        {
            get { return _descendantFont; }
        }

        internal override mumevg xrowlw
        {
            get { return Keys.apysop; }
        }

        /// <summary>
        /// Backed directly by an entry in wsueud. Setting it does not update fyxnpw or the
        /// descendant, which the constructors copy by hand.
        /// </summary>
        public string BaseFont
        {
            get { return wsueud.ncslin(mumfwt.eyypbu("", 59841)); }
            set { wsueud.ncsljc(mumfwt.eyypbu("", 58134), value); }
        }

        public sealed class Keys : mumfaj.vlghrw
        {
            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyl)]
            public const string BaseFont = "/BaseFont";

            [mumeur(mumeuq.qdjdxs | mumeuq.qdjdyl)]
            public const string DescendantFonts = "/DescendantFonts";

            [mumeur(mumeuq.qdjdyb | mumeuq.qdjdye | mumeuq.qdjdyl)]
            public const string Encoding = "/Encoding";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyl)]
            public const string Subtype = "/Subtype";

            [mumeur(mumeuq.qdjdxm | mumeuq.qdjdxs | mumeuq.qdjdyk)]
            public const string ToUnicode = "/ToUnicode";

            [mumeur(mumeuq.qdjdxl | mumeuq.qdjdyl, frqsxs = "Font")]
            public const string Type = "/Type";

            private static mumevg _meta;

            /// <summary>
            /// Built from the Keys type on first access and cached in _meta; new hides the
            /// inherited member.
            /// </summary>
            internal new static mumevg apysop
            {
                get
                {
                    if (_meta == null)
                    {
                        _meta = mumeve.eicnsl(typeof(Keys));
                    }

                    return _meta;
                }
            }
        }
    }
}
