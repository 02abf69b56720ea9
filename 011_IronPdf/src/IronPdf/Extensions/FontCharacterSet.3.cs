/*
 * Records which characters of one font are in use, the glyph id each maps to, the set of glyph ids
 * in use, and the lowest and highest character seen. AddCharacters looks up each new character
 * through font.uaomsk, AddGlyphs adds glyph ids without characters, and AddDefaultCharacters
 * passes a fixed run of decoded bytes to AddCharacters.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Text;

namespace IronPdf.Extensions
{
    internal class FontCharacterSet
    {
        internal pwweso font;

        /// <summary>
        /// This is used as a set: every write here stores null, so only the keys matter.
        /// </summary>
        public Dictionary<int, object> usedGlyphs = new Dictionary<int, object>();

        public Dictionary<char, int> characterGlyphs = new Dictionary<char, int>();

        public char minCharacter = (char)pwweyq.fcnweh(164);

        public char maxCharacter;

        public FontCharacterSet(pwweso font)
        {
            this.font = font;
        }

        internal void AddDefaultCharacters()
        {
            // The bytes are consecutive, each being its index plus a fixed offset.
            byte[] array = new byte[pwweyq.fcnweh(214)];
            for (int i = pwweyq.fcnweh(0); i < pwweyq.fcnweh(214); i += pwweyq.fcnweh(1))
            {
                array[i] = (byte)(i + pwweyq.fcnweh(38));
            }
            string text = pwwenx.qlwbxc.GetString(array, pwweyq.fcnweh(0), array.Length);
            AddCharacters(text);
        }

        internal bool ContainsCharacter(char character)
        {
            return characterGlyphs.ContainsKey(character);
        }

        public void AddCharacters(string text)
        {
            if (text == null)
            {
                return;
            }
            bool useCodePage = font.uoefza.fpvpoy.ijmnmv;
            int length = text.Length;
            for (int i = pwweyq.fcnweh(0); i < length; i += pwweyq.fcnweh(1))
            {
                char c = text[i];
                // Each character is mapped once, so repeats within text or from earlier calls are
                // skipped.
                if (characterGlyphs.ContainsKey(c))
                {
                    continue;
                }
                char code = c;
                if (useCodePage)
                {
                    // Because & binds tighter than |, the masked font value is ORed into c, while
                    // the map still keys on the original c.
                    code = (char)(c | font.uoefza.fpvpph.ijmnqg & pwweyq.fcnweh(174));
                }
                int glyph = font.uaomsk(code);
                characterGlyphs.Add(c, glyph);
                // This uses the indexer rather than Add because different characters can share a
                // glyph.
                usedGlyphs[glyph] = null;
                minCharacter = (char)Math.Min((ushort)minCharacter, (ushort)c);
                maxCharacter = (char)Math.Max((ushort)maxCharacter, (ushort)c);
            }
        }

        public void AddGlyphs(string glyphs)
        {
            if (glyphs == null)
            {
                return;
            }
            int length = glyphs.Length;
            for (int i = pwweyq.fcnweh(0); i < length; i += pwweyq.fcnweh(1))
            {
                // The char's numeric value is used directly as the glyph id.
                int glyph = glyphs[i];
                usedGlyphs[glyph] = null;
            }
        }

        public int[] GetGlyphIds()
        {
            // Both this method and SortedCharacters build a fresh sorted copy on each call.
            int[] array = new int[usedGlyphs.Count];
            usedGlyphs.Keys.CopyTo(array, pwweyq.fcnweh(0));
            Array.Sort(array);
            return array;
        }

        public char[] SortedCharacters
        {
            get
            {
                char[] array = new char[characterGlyphs.Count];
                characterGlyphs.Keys.CopyTo(array, pwweyq.fcnweh(0));
                Array.Sort(array);
                return array;
            }
        }
    }
}
