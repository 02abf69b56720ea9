/*
 * Event arguments for one glyph, carrying its glyph data, the text run containing it and an
 * integer index, plus the inherited font context. Unlike the glyph, the run and index have public
 * setters.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class GlyphEventArgs : FontEventArgs
    {
        private GlyphData glyph;

        private TextRun run;

        private int index;

        public GlyphData Glyph
        {
            get
            {
                return this.glyph;
            }
            internal set
            {
                this.glyph = value;
            }
        }

        public TextRun Run
        {
            get
            {
                return this.run;
            }
            set
            {
                this.run = value;
            }
        }

        /// <summary>
        /// The index is stored exactly as given, with no range check against the run.
        /// </summary>
        public int Index
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
            }
        }
    }
}
