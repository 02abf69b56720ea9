/*
 * Builds a composite font dictionary, either empty, from an esyuya source, or from a font name
 * with raw bytes. The two filling constructors follow the same order. They write three wgbjki
 * entries and wrap the font program as gqjmsi. They derive epfdph and build a descendant font that
 * shares both, then register epfdpi with document.weexcc and store it. Next they set BaseFont and
 * copy it to gqjmsi and the descendant, and finally store an esyunk holding the descendant's
 * puxevz.
 */
namespace IronPdf.Extensions
{
    internal sealed class CompositeFont : esyusa
    {
        private readonly esyurs descendantFont;
        private esyuxn fontEncoding;

        /// <summary>
        /// Only the base constructor runs, so descendantFont and fontEncoding stay null.
        /// </summary>
        public CompositeFont(esyuns document) : base(document)
        {
        }

        public CompositeFont(esyuns document, esyuya source, bool flag) : base(document)
        {
            wgbjki.vwepvd(esyylf.vnctqi(619537), esyylf.vnctqi(619551));
            wgbjki.vwepvd(esyylf.vnctqi(619525), esyylf.vnctqi(619534));
            // flag decides which of two values the third entry gets.
            wgbjki.vwepvd(esyylf.vnctqi(619573), flag ? esyylf.vnctqi(619555) : esyylf.vnctqi(619583));

            esyuve fontProgram = (esyuve)(object)esyuuo.akwafa(source);
            gqjmsi = new esyusc(document, fontProgram);
            fontEncoding = source.nngqxx;
            epfdph = new esyuun(fontProgram);
            // The descendant needs gqjmsi to exist already, and epfdph is attached right after,
            // before epfdpi is derived from it.
            descendantFont = new esyurs(document, gqjmsi, source);
            descendantFont.gqjmsh = epfdph;
            epfdpi = new esyuta(document, epfdph);
            document.weexcc.txijtf(epfdpi);
            wgbjki.Add(esyylf.vnctqi(619968), (esyuny)epfdpi);

            BaseFont = source.nngqxk.ievfed();
            // The name the setter just wrote is read back, passed through esyusa.msxuow and
            // written again.
            BaseFont = esyusa.msxuow(BaseFont);
            gqjmsi.cvwkog = BaseFont;
            descendantFont.fmkjlc = BaseFont;

            esyunk descendants = new esyunk(document);
            // The descendant is handed to puxewb.epfdmk.gkddgl, and the array receives its puxevz
            // rather than the font object.
            puxewb.epfdmk.gkddgl(descendantFont);
            descendants.bheugz.Add(descendantFont.puxevz);
            wgbjki[esyylf.vnctqi(619991)] = (esyuny)descendants;
        }

        public CompositeFont(esyuns document, string fontName, byte[] fontData, bool flag) : base(document)
        {
            wgbjki.vwepvd(esyylf.vnctqi(619979), esyylf.vnctqi(620017));
            wgbjki.vwepvd(esyylf.vnctqi(620031), esyylf.vnctqi(620000));
            wgbjki.vwepvd(esyylf.vnctqi(620015), flag ? esyylf.vnctqi(619909) : esyylf.vnctqi(619921));

            esyuve fontProgram = (esyuve)(object)esyuuo.akwaez(fontName, fontData);
            gqjmsi = new esyusc(document, fontProgram);
            // Unlike the source constructor, this one builds the encoding here instead of taking
            // it from the source.
            fontEncoding = new esyuxn((esyuna)esyylg.vnctql(2));
            epfdph = new esyuun(fontProgram);
            descendantFont = new esyurs(document, gqjmsi, fontData);
            descendantFont.gqjmsh = epfdph;
            epfdpi = new esyuta(document, epfdph);
            document.weexcc.txijtf(epfdpi);
            wgbjki.Add(esyylf.vnctqi(619913), (esyuny)epfdpi);

            BaseFont = fontProgram.ljlehv;
            // msxuow is skipped when the name already contains the value from vnctqi(619964),
            // whereas the source constructor always applies it.
            if (!BaseFont.Contains(esyylf.vnctqi(619964)))
            {
                BaseFont = esyusa.msxuow(BaseFont);
            }
            gqjmsi.cvwkog = BaseFont;
            descendantFont.fmkjlc = BaseFont;

            esyunk descendants = new esyunk(document);
            puxewb.epfdmk.gkddgl(descendantFont);
            descendants.bheugz.Add(descendantFont.puxevz);
            wgbjki[esyylf.vnctqi(619966)] = (esyuny)descendants;
        }

        private esyuxn FontEncoding => fontEncoding;

        internal esyurs DescendantFont => descendantFont;

        internal override esyunj ywakhq => Keys.Meta;

        public string BaseFont
        {
            get { return wgbjki.vwepuo(esyylf.vnctqi(619871)); }
            set { wgbjki.vwepvd(esyylf.vnctqi(619841), value); }
        }

        public sealed class Keys : esyusa.rlafoy
        {
            [esyumv(esyumu.nxisfv | esyumu.nxisgt)]
            public const string BaseFont = "/BaseFont";
            [esyumv(esyumu.nxisgc | esyumu.nxisgt)]
            public const string DescendantFonts = "/DescendantFonts";
            [esyumv(esyumu.nxisgj | esyumu.nxisgm | esyumu.nxisgt)]
            public const string Encoding = "/Encoding";
            [esyumv(esyumu.nxisfv | esyumu.nxisgt)]
            public const string Subtype = "/Subtype";
            [esyumv(esyumu.nxisfw | esyumu.nxisgc | esyumu.nxisgs)]
            public const string ToUnicode = "/ToUnicode";
            [esyumv(esyumu.nxisfv | esyumu.nxisgt, lsjbsg = "Font")]
            public const string Type = "/Type";
            
            private static esyunj meta;
            /// <summary>
            /// Built on first read from the Keys type, then cached in meta for later reads.
            /// </summary>
            internal static esyunj Meta => meta ?? (meta = esyunh.svwtee(typeof(Keys)));
        }
    }
}
