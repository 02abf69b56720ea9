/*
 * Receives character and element callbacks. Characters are buffered in a StringBuilder and written
 * out as ywnhtb objects, or, while lddasc.syvvqt() holds, gathered into ywnhmx runs held in an
 * ywnhoe list. The constructor takes the writer, settings and output mode from the options and
 * registers the instance with lddasc.syvvqk().repdxd; ugogls flushes and deregisters it. Element
 * callbacks may rewrite an element's qwawhe through lddasc.syvvqf() and, depending on outputMode,
 * write the element out after flushing pending text. pqrytu turns buffered text into a run whose
 * font follows keys found in a style Hashtable.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections;
    using System.Text;

    internal sealed class ywnhrf :
        ywnhrd,
        ywnhqw,
        ywnhpp
    {
        private static ArrayList defaultTags;
        /// <summary>
        /// Filled once in the static constructor; ugoglv skips writing any element whose qwawgy
        /// appears here.
        /// </summary>
        private static readonly ArrayList silentTags;
        /// <summary>
        /// Pending characters not yet written or turned into a run; ugoglz replaces it after each
        /// flush or run.
        /// </summary>
        private StringBuilder textBuffer;
        /// <summary>
        /// Selects the ugoglv branch: 0 and 1 write elements, 2 only accepts them, and any other
        /// value falls through to the final return.
        /// </summary>
        private int outputMode;
        private ywnhmy settings;
        /// <summary>
        /// Created lazily, so null means no list is open; ReleaseRuns hands it to
        /// lddasc.syvvqd().tyvhlt and drops the reference.
        /// </summary>
        private ywnhoe runs;
        private ywnhsl writer;
        private int nestingLevel;

        /// <summary>
        /// Unlike the other constructor this one does not call ugoglz, so textBuffer and writer
        /// stay null.
        /// </summary>
        public ywnhrf() :
            base((ywnhqu)null) { }

        public ywnhrf(ywnhqu options) :
            base(options)
        {
            // options must be non-null here, since dereferencing a null options throws
            // NullReferenceException.
            writer = options.syvvqj();
            settings = options.syvvqd();
            outputMode = options.syvvqa();
            // Gives the instance its first buffer so the first character callback can append.
            ugoglz();
            // Registration happens only when run collection is on, but ugogls deregisters in every
            // mode.
            if (lddasc.syvvqt())
                lddasc.syvvqk().repdxd.pdkayh(this);
        }

        private void ReleaseRuns()
        {
            if (runs != null)
            {
                // An exception from the hand-off is discarded so runs is still set to null and the
                // next caller starts a fresh list.
                try
                {
                    lddasc.syvvqd().tyvhlt(runs);
                }
                catch (Exception)
                {
                }
                runs = null;
            }
        }

        private void FlushText()
        {
            // The buffer is replaced right after writing, so the same text is not sent twice.
            WriteText(textBuffer.ToString());
            ugoglz();
        }

        private void WriteText(string text)
        {
            // When the lddasc flag is set, a fixed ywnhtb goes out ahead of the text and the flag
            // is updated through syvvri.
            if (lddasc.syvvqz())
            {
                writer.bmtqbg(new ywnhtb(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 58696)));
                lddasc.syvvri(ywnjqh.llstbb(0) != 0);
            }
            // Text whose length does not exceed llstbb(0) is not written.
            if (text.Length > ywnjqh.llstbb(0))
                writer.bmtqbg(new ywnhtb(text));
        }

        public void pqrytt(string tag)
        {
        }

        /// <summary>
        /// Acts only when text is pending and tag starts with a fixed prefix; the buffered text
        /// becomes a new run and the buffer restarts with capacity llstbb(28).
        /// </summary>
        public void pqrytu(string tag)
        {
            if (textBuffer.Length == 0)
                return;
            if (!tag.StartsWith(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 62666)))
                return;

            ywnhmx run = new ywnhmx();
            run.ccmiju(textBuffer.ToString());
            textBuffer = new StringBuilder(ywnjqh.llstbb(28));

            Hashtable style = lddasc.syvvqk().repdxd.pdkayk(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 62666));
            // The Hashtable indexer returns null for a missing key, which triggers the fixed
            // fallback font name.
            string fontName = (string)style[ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 59885)];
            if (fontName == null)
                fontName = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 60982);
            ywnhnd baseFont = ((ywnhrg)(object)lddasc.syvvqc(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 62266))).qjlkev(fontName);
            // fontStyle starts at llstbb(0) and each style key that is present ORs in its own
            // llstbb value, so any combination of the three keys can apply.
            int fontStyle = ywnjqh.llstbb(0);
            if (style.ContainsKey(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 60044)))
                fontStyle |= ywnjqh.llstbb(1);
            if (style.ContainsKey(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 62638)))
                fontStyle |= ywnjqh.llstbb(6);
            if (style.ContainsKey(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 59380)))
                fontStyle |= ywnjqh.llstbb(2);
            // If qjlkev finds no font, the run keeps whatever font it had and is still added to
            // the list.
            if (baseFont != null)
            {
                ywnhnd font = ywnhne.yxugwv(baseFont.ugmnco, ywnjqh.llstbd(46), fontStyle, new ywnhmt(ywnjqh.llstbb(0), ywnjqh.llstbb(0), ywnjqh.llstbb(0)));
                run.yfdpjb = font;
            }
            if (runs == null)
                runs = new ywnhoe();
            runs.yxdfgn(run);
        }

        /// <summary>
        /// In text mode pending text is flushed first; deregistration from repdxd then happens in
        /// every mode.
        /// </summary>
        public override bool ugogls()
        {
            if (lddasc.syvvqu())
            {
                if (textBuffer.Length > ywnjqh.llstbb(0))
                    FlushText();
            }
            lddasc.syvvqk().repdxd.pdkayr(this);
            return ywnjqh.llstbb(1) != 0;
        }

        /// <summary>
        /// Each character passes through ilynst first. In text mode a buffer longer than llstbb(18)
        /// is flushed before the append, which bounds each written piece. In run mode the buffer
        /// grows until pqrytu or ugoglu consumes it.
        /// </summary>
        public override bool ugoglt(int character)
        {
            int result = ywnjqh.llstbb(1);
            ilynst(character);
            if (lddasc.syvvqu())
            {
                if (textBuffer.Length > ywnjqh.llstbb(18))
                    FlushText();
                textBuffer.Append((char)character);
            }
            if (lddasc.syvvqt())
            {
                textBuffer.Append((char)character);
            }
            return result != 0;
        }

        /// <summary>
        /// In text mode this flushes and then always writes a fixed string; in run mode the
        /// leftover text becomes a final run and the list is released.
        /// </summary>
        public override bool ugoglu()
        {
            ilynsu();
            if (lddasc.syvvqu())
            {
                if (textBuffer.Length > ywnjqh.llstbb(0))
                    FlushText();
                WriteText(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 60318));
            }
            if (lddasc.syvvqt())
            {
                if (textBuffer.Length > ywnjqh.llstbb(0))
                {
                    // pqrytu may never have created the list, so it is created here before the run
                    // below is added to it.
                    if (runs == null)
                        runs = new ywnhoe();
                }
                if (textBuffer.Length > ywnjqh.llstbb(0))
                {
                    ywnhmx run = new ywnhmx();
                    run.ccmiju(textBuffer.ToString());
                    runs.yxdfgn(run);
                    ugoglz();
                }
                if (runs != null)
                    ReleaseRuns();
            }
            return ywnjqh.llstbb(1) != 0;
        }

        /// <summary>
        /// Each comparison is a separate if, so every branch whose name matches runs. Each one
        /// replaces qwawhe with the result of erfrva, erfrvb or erfrvc.
        /// </summary>
        public override bool ugoglv(ywnhro element)
        {
            ilynsv(element);
            if (lddasc.syvvqu())
            {
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 63554)))
                    element.qwawhe = lddasc.syvvqf().erfrvb(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 60295)))
                    element.qwawhe = lddasc.syvvqf().erfrva(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 58239)))
                    element.qwawhe = lddasc.syvvqf().erfrva(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 61597)))
                    element.qwawhe = lddasc.syvvqf().erfrva(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 61332)))
                    element.qwawhe = lddasc.syvvqf().erfrva(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 57477)))
                    element.qwawhe = lddasc.syvvqf().erfrva(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 61453)))
                    element.qwawhe = lddasc.syvvqf().erfrva(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 59908)))
                    element.qwawhe = lddasc.syvvqf().erfrva(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 59473)))
                    element.qwawhe = lddasc.syvvqf().erfrva(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 59558)))
                    element.qwawhe = lddasc.syvvqf().erfrva(element.qwawhe);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 60239)))
                    element.qwawhe = lddasc.syvvqf().erfrvc(element.qwawhe);
            }
            if (lddasc.syvvqt())
            {
                // A matching name closes the current run list, so runs collected afterward start a
                // new one.
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 58007)))
                    ReleaseRuns();
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 59386)))
                    nestingLevel += ywnjqh.llstbb(1);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 63732)))
                    nestingLevel += ywnjqh.llstbb(1);
                if (element.qwawgy.Equals(ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 63732)))
                    nestingLevel += ywnjqh.llstbb(1);
            }
            // qwawgz chooses which repdxd hook also receives the element: one value goes to
            // pdkaza, two others to pdkayx.
            if (ywnjqh.llstbb(2) == element.qwawgz)
                lddasc.syvvqk().repdxd.pdkaza(element);
            if (ywnjqh.llstbb(6) == element.qwawgz || ywnjqh.llstbb(7) == element.qwawgz)
                lddasc.syvvqk().repdxd.pdkayx(element);
            // Modes 0 and 1 flush pending text before writing the element, so text and elements
            // keep their input order. Elements named in silentTags are skipped without flushing.
            switch (outputMode)
            {
            case 0:
                if (!silentTags.Contains(element.qwawgy))
                {
                    FlushText();
                    WriteText(element.ToString());
                }
                return ywnjqh.llstbb(1) != 0;
            case 1:
                if (!silentTags.Contains(element.qwawgy))
                {
                    FlushText();
                    WriteText(element.ToString());
                }
                return ywnjqh.llstbb(1) != 0;
            case 2:
                return ywnjqh.llstbb(1) != 0;
            }
            return ywnjqh.llstbb(0) != 0;
        }

        /// <summary>
        /// Opens a run list in run mode so later runs have somewhere to go.
        /// </summary>
        public override bool ugoglw()
        {
            ilynsw();
            if (lddasc.syvvqt())
            {
                if (runs == null)
                    runs = new ywnhoe();
            }
            return ywnjqh.llstbb(1) != 0;
        }

        /// <summary>
        /// Only text mode flushes here; in run mode the buffered text waits for pqrytu or ugoglu.
        /// </summary>
        public override bool ugoglx()
        {
            if (lddasc.syvvqu() && textBuffer.Length > ywnjqh.llstbb(0))
                FlushText();
            return ywnjqh.llstbb(1) != 0;
        }

        public override void ugoglz()
        {
            textBuffer = new StringBuilder();
        }

        /// <summary>
        /// Array slots are filled by llstbb indexes, so their positions follow those returned
        /// values rather than source order.
        /// </summary>
        static ywnhrf()
        {
            string[] defaults = new string[ywnjqh.llstbb(1)];
            defaults[ywnjqh.llstbb(0)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 61404);
            defaultTags = new ArrayList(defaults);
            string[] silent = new string[ywnjqh.llstbb(44)];
            silent[ywnjqh.llstbb(0)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 61404);
            silent[ywnjqh.llstbb(1)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 61203);
            silent[ywnjqh.llstbb(6)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 60453);
            silent[ywnjqh.llstbb(7)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 58332);
            silent[ywnjqh.llstbb(2)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 62325);
            silent[ywnjqh.llstbb(29)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 62883);
            silent[ywnjqh.llstbb(5)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 58528);
            silent[ywnjqh.llstbb(35)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 60223);
            silent[ywnjqh.llstbb(8)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 59632);
            silent[ywnjqh.llstbb(34)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 57939);
            silent[ywnjqh.llstbb(17)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 59623);
            silent[ywnjqh.llstbb(4)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 60712);
            silent[ywnjqh.llstbb(73)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 61726);
            silent[ywnjqh.llstbb(74)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 58423);
            silent[ywnjqh.llstbb(75)] = ywnjqk.llstbl("DJ06=322s8<5s-<730=5\";", 57808);
            silentTags = new ArrayList(silent);
        }
    }
}
