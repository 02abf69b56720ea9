/*
 * Records which characters of a text are used and which glyph numbers they map to, through the
 * tomnqr engine. cfparser resolves each new character to a glyph with engine.ckojdk, while
 * cmapparser adds character codes to the glyph set directly. The glyphs dictionary serves only as
 * a set: its values are always null. glyphparser and UnicodeList return the collected keys sorted.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Acme.Extensions
{
    internal sealed class FontSubset
    {
        internal void AddDefaultCharacters()
        {
            // The cast to byte wraps each value modulo 256, so the loop yields a repeating byte
            // pattern. That pattern is decoded by tomnma.cvnnpl and fed through cfparser.
            byte[] data = new byte[tomokh.bfpxhg(1524)];
            for (int i = tomokh.bfpxhg(0); i < tomokh.bfpxhg(1524); i += tomokh.bfpxhg(1))
            {
                data[i] = (byte)(i + tomokh.bfpxhg(38));
            }
            string str = tomnma.cvnnpl.GetString(data, tomokh.bfpxhg(0), data.Length);
            cfparser(str);
        }

        internal tomnqr engine;
        public char maxChar;
        public Dictionary<char, int> charToGlyph = new Dictionary<char, int>();
        public Dictionary<int, object> glyphs = new Dictionary<int, object>();
        /// <summary>
        /// maxChar starts at '\0' and minChar at this constant, so after cfparser runs the pair
        /// spans only the characters actually added.
        /// </summary>
        public char minChar = (char)(tomokh.bfpxhg(0xd9));

        public FontSubset(tomnqr engine)
        {
            this.engine = engine;
        }

        internal bool ContainsCharacter(char unicode)
        {
            return charToGlyph.ContainsKey(unicode);
        }

        public void cfparser(string cfstr)
        {
            int cflength = default, i = default;

            if (cfstr != null)
            {
                bool unicodeCompatibility = this.engine.buliem.ycifqd.aaucmk;
                cflength = cfstr.Length;
                i = tomokh.bfpxhg(0);
                while (i < cflength)
                {
                    char unicode = cfstr[i];
                    // Repeated characters are skipped: for "aba" only 'a' and 'b' are looked up,
                    // and maxChar becomes at least 'b'.
                    if (!this.charToGlyph.ContainsKey(unicode))
                    {
                        char filteredUnicode = unicode;
                        if (!unicodeCompatibility)
                        {
                            // & binds tighter than |, so the engine value is masked first and the
                            // result is OR-ed into the character code. The unmodified character is
                            // still the key stored in charToGlyph.
                            filteredUnicode = (char)(unicode | this.engine.buliem.ycifqm.aaucpv & tomokh.bfpxhg(0x5ac));
                        }

                        int glyph = this.engine.ckojdk(filteredUnicode);

                        charToGlyph.Add(unicode, glyph);
                        // Indexer assignment rather than Add, so two characters sharing one glyph
                        // do not throw.
                        glyphs[glyph] = null;
                        maxChar = (char)(System.Math.Max(maxChar, unicode));
                        minChar = (char)(System.Math.Min(minChar, unicode));
                    }

                    i += tomokh.bfpxhg(0x01);
                }
            }
        }

        public void cmapparser(string cmapstr)
        {
            int length = default, i = default;

            if (cmapstr != null)
            {
                length = cmapstr.Length;
                for (i = tomokh.bfpxhg(0); i < length; i += tomokh.bfpxhg(0x01))
                {
                    char unicode = cmapstr[i];
                    // Each character's code is used as the glyph number itself, without the engine
                    // lookup and without touching charToGlyph.
                    glyphs[unicode] = null;
                }
            }
        }

        public int[] glyphparser()
        {
            // Dictionary keys are unique, so the sorted array never holds duplicate glyph numbers.
            int[] ret = new int[glyphs.Count];
            glyphs.Keys.CopyTo(ret, tomokh.bfpxhg(0));
            Array.Sort(ret);
            return ret;
        }

        /// <summary>
        /// Return a sorted list of the characters that were added.
        /// </summary>
        public char[] UnicodeList
        {
            get
            {
                // Returns the original characters as added by cfparser, not the values passed to
                // the engine.
                char[] unicode = new char[this.charToGlyph.Count];
                this.charToGlyph.Keys.CopyTo(unicode, tomokh.bfpxhg(0));
                Array.Sort(unicode);
                return unicode;
            }
        }
    }
}
