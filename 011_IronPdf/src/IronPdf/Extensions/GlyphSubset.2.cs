/*
 * Records which characters of a font are in use and the glyph id each one maps to, along with the
 * lowest and highest character codes seen. UsedGlyphs serves as a set of glyph ids; its values are
 * always null. AddCharacters resolves new characters through the font's emgbsx lookup, and
 * AddGlyphs inserts raw glyph ids directly. AddDefaultCharacters passes a run of consecutive byte
 * values, decoded by ofotps.mghkgn, to AddCharacters.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class GlyphSubset
    {
        internal ofotum Font;
        public char LastChar;
        public Dictionary<char, int> CharToGlyph = new Dictionary<char, int>();
        public Dictionary<int, object> UsedGlyphs = new Dictionary<int, object>();
        /// <summary>
        /// FirstChar starts from a preset value and only moves down through Math.Min. LastChar
        /// starts at zero and only moves up through Math.Max.
        /// </summary>
        public char FirstChar = (char)ofoxdg.ryfcoj(164);
        public GlyphSubset(ofotum font) => Font = font;
        internal void AddDefaultCharacters()
        {
            string temp = default;
            byte[] buffer = new byte[ofoxdg.ryfcoj(214)];
            int i;
            for (i = ofoxdg.ryfcoj(0); i < ofoxdg.ryfcoj(214); ++i)
            {
                // Fills the buffer with consecutive byte values, each index offset by ryfcoj(36).
                buffer[i] = (byte)(i + ofoxdg.ryfcoj(36));
            }
            temp = ofotps.mghkgn.GetString(buffer, ofoxdg.ryfcoj(0), buffer.Length);
            AddCharacters(temp);
        }
        internal bool ContainsChar(char c) => CharToGlyph.ContainsKey(c);
        public void AddCharacters(string text)
        {
            if (text == null) return;
            bool mapChars = Font.igfgpf.bvektx.xwldjn;
            int len = text.Length;
            int j = ofoxdg.ryfcoj(0);
            for (; j < len;)
            {
                char c;
                c = text[j];
                int lookup;
                // Characters already mapped are skipped, so the first glyph found for a character
                // is kept.
                if (ContainsChar(c)) { j += ofoxdg.ryfcoj(1); continue; }
                char lookupChar = c;
                // & binds tighter than |, so c is ORed with the masked xwldmy value. The
                // dictionary key stays the unmodified c.
                if (mapChars) lookupChar = (char)(c | Font.igfgpf.bvekug.xwldmy & ofoxdg.ryfcoj(174));
                lookup = Font.emgbsx(lookupChar);
                CharToGlyph.Add(c, lookup);
                FirstChar = (char)Math.Min((ushort)FirstChar, (ushort)c);
                // Assigning through the indexer lets two characters share a glyph id without
                // throwing.
                UsedGlyphs[lookup] = null;
                LastChar = (char)Math.Max((ushort)LastChar, (ushort)c);
                j += ofoxdg.ryfcoj(1);
            }
        }
        public void AddGlyphs(string glyphs)
        {
            if (glyphs == null) return;
            int len = glyphs.Length, j = ofoxdg.ryfcoj(0);
            for (; j < len;)
            {
                // Each character's UTF-16 code is taken directly as a glyph id.
                int c = glyphs[j];
                UsedGlyphs[c] = null;
                j += ofoxdg.ryfcoj(1);
            }
        }
    }
}
