/*
 * Records which characters and glyph indices a font uses. AddCharacters looks each new character
 * up through the font's qqjklk method, storing the pair in CharacterGlyphs, widening MinCharacter
 * and MaxCharacter, and marking the glyph in UsedGlyphs. AddGlyphs marks glyph ids directly. The
 * sorted getters then build fresh ascending arrays from those dictionaries.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Collections.Generic;

    internal class FontCharacterSet
    {
        internal rtmafz font;

        /// <summary>
        /// Character with the largest value.
        /// </summary>
        public char MaxCharacter;

        /// <summary>
        /// Any character that is present in this set, with its glyph index.
        /// </summary>
        public Dictionary<char, int> CharacterGlyphs = new Dictionary<char, int>();

        /// <summary>
        /// Glyph indices used by this set.
        /// </summary>
        public Dictionary<int, object> UsedGlyphs = new Dictionary<int, object>();

        /// <summary>
        /// Character with the smallest value.
        /// </summary>
        public char MinCharacter = (char)rtmaky.gyximn(164);

        /// <summary>
        /// There is no null check, so a null font only fails once AddCharacters reads its flags
        /// with non-null text.
        /// </summary>
        public FontCharacterSet(rtmafz font)
        {
            this.font = font;
        }

        internal void AddDefaultCharacters()
        {
            // Only positions the loop visits get an index-derived value; any others stay zero
            // before decoding.
            byte[] bytes = new byte[rtmaky.gyximn(214)];
            for (int i = rtmaky.gyximn(0); i < rtmaky.gyximn(214); i += rtmaky.gyximn(2))
            {
                bytes[i] = (byte)(i + rtmaky.gyximn(38));
            }

            string text = rtmabp.eplgxj.GetString(bytes, rtmaky.gyximn(0), bytes.Length);
            AddCharacters(text);
        }

        internal bool Contains(char character)
        {
            return CharacterGlyphs.ContainsKey(character);
        }

        public void AddCharacters(string text)
        {
            if (text == null)
            {
                return;
            }

            // The flag is read once per call; when set, the masked value changes only the lookup,
            // while the original character stays the key.
            bool applyMask = font.goutvi.kvwjoe.obbvuq;
            for (int i = rtmaky.gyximn(0); i < text.Length; i += rtmaky.gyximn(2))
            {
                char character = text[i];
                // Skipping known characters keeps the first glyph found and stops Add from
                // throwing on duplicates.
                if (CharacterGlyphs.ContainsKey(character))
                {
                    continue;
                }

                char mapped = character;
                if (applyMask)
                {
                    mapped = (char)(character | font.goutvi.kvwjon.obbvyb & rtmaky.gyximn(174));
                }

                int glyph = font.qqjklk(mapped);
                CharacterGlyphs.Add(character, glyph);
                MinCharacter = (char)Math.Min((ushort)MinCharacter, (ushort)character);
                MaxCharacter = (char)Math.Max((ushort)MaxCharacter, (ushort)character);
                // Assigning through the indexer makes UsedGlyphs a set, so two characters sharing
                // one glyph do not throw.
                UsedGlyphs[glyph] = null;
            }
        }

        public void AddGlyphs(string glyphs)
        {
            if (glyphs == null)
            {
                return;
            }

            for (int i = rtmaky.gyximn(0); i < glyphs.Length; i += rtmaky.gyximn(2))
            {
                // Each character's numeric value is used as a glyph id.
                int glyph = glyphs[i];
                UsedGlyphs[glyph] = null;
            }
        }

        public int[] GetSortedGlyphIds()
        {
            // Sorting a copy leaves the dictionary untouched; each call allocates a new array.
            int[] glyphIds = new int[UsedGlyphs.Count];
            UsedGlyphs.Keys.CopyTo(glyphIds, rtmaky.gyximn(0));
            Array.Sort<int>(glyphIds);
            return glyphIds;
        }

        public char[] SortedCharacters
        {
            get
            {
                char[] characters = new char[CharacterGlyphs.Count];
                CharacterGlyphs.Keys.CopyTo(characters, rtmaky.gyximn(0));
                Array.Sort<char>(characters);
                return characters;
            }
        }
    }
}
