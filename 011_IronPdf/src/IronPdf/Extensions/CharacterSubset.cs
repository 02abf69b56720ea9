/*
 * Records which glyphs of a font a text needs. AddCharacters maps each new character to a glyph
 * index through Font.cqeaak and marks that glyph as used. AddGlyphIndices marks raw glyph indices
 * without a character. GetSortedGlyphIndices returns the marked set in ascending order. The
 * minimum and maximum characters track the range of mapped characters only.
 */
namespace IronPdf.Extensions
{
    using global::System;
    using global::System.Collections.Generic;

    internal class CharacterSubset
    {
        internal ggagnb Font;

        /// <summary>
        /// Starts at the char default of zero and only grows as characters are added.
        /// </summary>
        public char MaxCharacter;
        /// <summary>
        /// Keyed by the original character, not the masked lookup value, so repeated characters are
        /// skipped before any font lookup.
        /// </summary>
        public Dictionary<char, int> CharacterGlyphs = new Dictionary<char, int>();
        /// <summary>
        /// Used as a set whose values are always null; assigning by index makes a repeated glyph
        /// harmless instead of throwing.
        /// </summary>
        public Dictionary<int, object> UsedGlyphs = new Dictionary<int, object>();
        public char MinCharacter = (char)ggakdd.aibjvo(164);

        public CharacterSubset(ggagnb font)
        {
            this.Font = font;
        }

        internal void AddDefaultCharacters()
        {
            // Fills a run of consecutive byte values beginning at ggakdd.aibjvo(36) and decodes
            // them with ggaghz.kwcooz, so the default characters take the same path as any other
            // text.
            byte[] bytes = new byte[ggakdd.aibjvo(214)];
            for (int i = 0; i < ggakdd.aibjvo(214); i++)
            {
                bytes[i] = (byte)(i + ggakdd.aibjvo(36));
            }
            string characters = ggaghz.kwcooz.GetString(bytes, 0, bytes.Length);
            this.AddCharacters(characters);
        }

        internal bool ContainsCharacter(char character)
        {
            return this.CharacterGlyphs.ContainsKey(character);
        }

        public void AddCharacters(string characters)
        {
            if (characters == null)
            {
                return;
            }
            // When this font flag is set, the lookup value ORs in the bits of rhaygg kept by the
            // ggakdd.aibjvo(174) mask, while the unmasked character stays the dictionary key.
            bool applyMask = this.Font.umdmyf.ubxcdm.rhaycv;
            int count = characters.Length;
            for (int i = 0; i < count; i++)
            {
                char character = characters[i];
                if (this.CharacterGlyphs.ContainsKey(character))
                {
                    continue;
                }
                char lookup = character;
                if (applyMask)
                {
                    lookup = (char)(character | (this.Font.umdmyf.ubxcdv.rhaygg & ggakdd.aibjvo(174)));
                }
                int glyph = this.Font.cqeaak(lookup);
                this.CharacterGlyphs.Add(character, glyph);
                this.UsedGlyphs[glyph] = null;
                this.MinCharacter = (char)Math.Min(this.MinCharacter, character);
                this.MaxCharacter = (char)Math.Max(this.MaxCharacter, character);
            }
        }

        public void AddGlyphIndices(string glyphs)
        {
            if (glyphs == null)
            {
                return;
            }
            int count = glyphs.Length;
            for (int i = 0; i < count; i++)
            {
                // Each char's numeric code is taken as a glyph index; no character mapping is
                // added and the min/max range is not touched.
                int glyph = glyphs[i];
                this.UsedGlyphs[glyph] = null;
            }
        }

        public int[] GetSortedGlyphIndices()
        {
            // Copying the keys to an array and sorting gives ascending order regardless of the
            // order glyphs were added.
            int[] glyphs = new int[this.UsedGlyphs.Count];
            this.UsedGlyphs.Keys.CopyTo(glyphs, 0);
            Array.Sort<int>(glyphs);
            return glyphs;
        }
    }
}
