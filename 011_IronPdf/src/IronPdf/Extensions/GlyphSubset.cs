/*
 * Records which characters and glyph ids a font subset uses. Characters are mapped to glyph ids
 * through the font, glyph ids can also be added directly, and the lowest and highest mapped
 * characters are tracked. UsedGlyphs serves as a set with null values. GetGlyphIds and Chars
 * return sorted copies.
 */
namespace IronPdf.Extensions {
    internal sealed class GlyphSubset {
        internal oqlhgm Font;

        public char MaxChar;
        public System.Collections.Generic.Dictionary<char, int> CharToGlyph = new System.Collections.Generic.Dictionary<char, int>();
        public System.Collections.Generic.Dictionary<int, object> UsedGlyphs = new System.Collections.Generic.Dictionary<int, object>();
        public char MinChar = (char)oqlkwl.mkhgyn(164);

        public GlyphSubset(oqlhgm font) => Font = font;

        internal void AddSingleByteCharacters() {
            // Fills the array with consecutive byte values starting at a fixed offset. It decodes
            // them with the oqlhbk.gdyxfw encoding and maps the resulting characters.
            byte[] bytes = new byte[oqlkwl.mkhgyn(214)];
            for (int i = oqlkwl.mkhgyn(0); i < oqlkwl.mkhgyn(214); i += oqlkwl.mkhgyn(1)) {
                bytes[i] = (byte)(i + oqlkwl.mkhgyn(36));
            }
            string text = oqlhbk.gdyxfw.GetString(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            AddChars(text);
        }

        internal bool ContainsChar(char c) => CharToGlyph.ContainsKey(c);

        public void AddChars(string text) {
            if ((object)text == null) {
                return;
            }
            bool flag = Font.kjatxd.sgbgcc.lthmtl;
            int length = text.Length;
            for (int i = oqlkwl.mkhgyn(0); i < length; i += oqlkwl.mkhgyn(1)) {
                char c = text[i];
                if (CharToGlyph.ContainsKey(c)) {
                    continue;
                }
                char c2 = c;
                if (flag)
                    c2 = (char)(c | Font.kjatxd.sgbgcl.lthmww & oqlkwl.mkhgyn(174));
                int glyph = Font.kgpgor(c2);
                UsedGlyphs[glyph] = null;
                CharToGlyph.Add(c, glyph);
                // MinChar starts at a preset value and MaxChar at '\0', so each new character can
                // only widen the range.
                MinChar = (char)System.Math.Min((ushort)MinChar, (ushort)c);
                MaxChar = (char)System.Math.Max((ushort)MaxChar, (ushort)c);
            }
        }

        public void AddGlyphs(string glyphs) {
            if ((object)glyphs == null) {
                return;
            }
            int length = glyphs.Length;
            for (int i = oqlkwl.mkhgyn(0); i < length; i += oqlkwl.mkhgyn(1)) {
                // Each char's code is taken as a glyph id as-is, with no font lookup and no change
                // to CharToGlyph or the character range.
                int glyph = glyphs[i];
                UsedGlyphs[glyph] = null;
            }
        }

        public int[] GetGlyphIds() {
            int[] array = new int[UsedGlyphs.Count];
            UsedGlyphs.Keys.CopyTo(array, oqlkwl.mkhgyn(0));
            // For example, keys 7, 3 and 5 give [3, 5, 7].
            System.Array.Sort<int>(array);
            return array;
        }

        public char[] Chars {
            get {
                char[] array = new char[CharToGlyph.Count];
                CharToGlyph.Keys.CopyTo(array, oqlkwl.mkhgyn(0));
                System.Array.Sort<char>(array);
                return array;
            }
        }
    }
}
