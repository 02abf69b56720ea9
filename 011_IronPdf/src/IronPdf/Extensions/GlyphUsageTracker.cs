/*
 * Records which characters map to which glyph indices in one kbljgk font, the set of glyph indices
 * in use, and the lowest and highest character added. AddCharacters resolves each new character
 * through Font.wsjndn. AddGlyphs takes character values directly as glyph indices.
 * AddDefaultCharacters builds a fixed byte run, decodes it with kbljbt.xbmspd and passes the text
 * to AddCharacters.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class GlyphUsageTracker
    {
        internal kbljgk Font;
        public char MaxChar;
        public Dictionary<char, int> CharToGlyph;
        /// <summary>
        /// Used as a set: only the keys matter and every value is null.
        /// </summary>
        public Dictionary<int, object> UsedGlyphs;
        public char MinChar;

        public GlyphUsageTracker(kbljgk font)
        {
            this.CharToGlyph = new Dictionary<char, int>();
            this.UsedGlyphs = new Dictionary<int, object>();
            this.MinChar = (char)kbljmm.ohbdnm(164);
            this.Font = font;
        }

        internal void AddDefaultCharacters()
        {
            byte[] numArray = new byte[kbljmm.ohbdnm(214)];
            int index = kbljmm.ohbdnm(0);
            while (index < kbljmm.ohbdnm(214))
            {
                // Each byte is its index plus a fixed offset, so the array holds a run of
                // consecutive codes.
                numArray[index] = (byte)(index + kbljmm.ohbdnm(38));
                index += kbljmm.ohbdnm(1);
            }
            string s = kbljbt.xbmspd.GetString(numArray, kbljmm.ohbdnm(0), numArray.Length);
            this.AddCharacters(s);
        }

        internal bool ContainsCharacter(char character)
        {
            return this.CharToGlyph.ContainsKey(character);
        }

        public void AddCharacters(string text)
        {
            if (text == null)
                return;

            bool applyOffset = this.Font.yovlir.qujxjx.tejubk;
            int length = text.Length;
            for (int index = kbljmm.ohbdnm(0); index < length; index += kbljmm.ohbdnm(1))
            {
                char ch = text[index];
                // The first mapping found for a character is kept. Repeats in the text are
                // skipped, which also stops Add from throwing.
                if (this.CharToGlyph.ContainsKey(ch))
                    continue;

                char mapped = ch;
                // The & binds tighter than the |, so ch is OR-ed with the masked tejuev value. The
                // shifted value is used only for the glyph lookup, and the dictionary key stays
                // the original character.
                if (applyOffset)
                    mapped = (char)(ch | this.Font.yovlir.qujxkg.tejuev & kbljmm.ohbdnm(174));
                int glyph = this.Font.wsjndn(mapped);

                this.CharToGlyph.Add(ch, glyph);
                // The indexer is used so that two characters resolving to the same glyph do not
                // throw.
                this.UsedGlyphs[glyph] = (object)null;
                this.MinChar = (char)Math.Min((ushort)this.MinChar, (ushort)ch);
                this.MaxChar = (char)Math.Max((ushort)this.MaxChar, (ushort)ch);
            }
        }

        public void AddGlyphs(string glyphs)
        {
            if (glyphs == null)
                return;

            int length = glyphs.Length;
            for (int index = kbljmm.ohbdnm(0); index < length; index += kbljmm.ohbdnm(1))
            {
                // The character's numeric value is used as the glyph index without going through
                // the font. CharToGlyph, MinChar and MaxChar are left unchanged.
                int glyph = (int)glyphs[index];
                this.UsedGlyphs[glyph] = (object)null;
            }
        }
    }
}
