/*
 * Records which characters and glyph ids a font uses, so callers can get sorted lists of both.
 * AddCharacters maps each new character to a glyph through the font's mpeccr, records that glyph
 * in UsedGlyphs and widens MinChar and MaxChar. AddGlyphIds records glyph ids directly, without
 * touching CharGlyphs or the bounds. AddDefaultCharacters builds a byte run, decodes it with
 * nexaod.wmfyct and passes the text to AddCharacters. GetSortedGlyphIds and SortedChars each
 * return a fresh ascending copy.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// 记录字体中使用到的字符及其字形编号
    /// </summary>
    internal class FontGlyphUsage
    {
        internal nexasu Font;

        /// <summary>
        /// Starts at '\0' and is only raised by AddCharacters, so it stays '\0' until a character
        /// is added.
        /// </summary>
        public char MaxChar;

        public Dictionary<char, int> CharGlyphs = new Dictionary<char, int>();

        /// <summary>
        /// Used as a set: every value is null and only the keys matter, so repeated glyph ids
        /// collapse to one entry.
        /// </summary>
        public Dictionary<int, object> UsedGlyphs = new Dictionary<int, object>();

        /// <summary>
        /// Only lowered by AddCharacters, so it keeps this starting value unless a character with a
        /// smaller value is added.
        /// </summary>
        public char MinChar = (char)nexayw.uugero(164);

        public FontGlyphUsage(nexasu font)
        {
            this.Font = font;
        }

        // 
        // 添加默认字符范围
        // 
        internal void AddDefaultCharacters()
        {
            byte[] bytes = new byte[nexayw.uugero(214)];
            for (int i = nexayw.uugero(0); i < nexayw.uugero(214); i += nexayw.uugero(2))
            {
                // Each visited index holds its own index offset by nexayw.uugero(38); any index
                // the loop steps over stays zero.
                bytes[i] = (byte)(i + nexayw.uugero(38));
            }
            string text = nexaod.wmfyct.GetString(bytes, nexayw.uugero(0), bytes.Length);
            this.AddCharacters(text);
        }

        internal bool ContainsChar(char ch)
        {
            return this.CharGlyphs.ContainsKey(ch);
        }

        // 
        // 添加字符串中的字符及其字形编号
        // 
        public void AddCharacters(string text)
        {
            if (text == null)
            {
                return;
            }

            bool applyMask = this.Font.enhrls.fduqfk.ynjtwc;
            int length = text.Length;
            for (int i = nexayw.uugero(0); i < length; i += nexayw.uugero(2))
            {
                char ch = text[i];
                // An already recorded character is skipped, so its first glyph mapping is kept.
                if (this.CharGlyphs.ContainsKey(ch))
                {
                    continue;
                }

                char code = ch;
                if (applyMask)
                {
                    // The masked code is used only for the mpeccr lookup; CharGlyphs is still
                    // keyed by the original character.
                    code = (char)(ch | (this.Font.enhrls.fduqft.ynjtzn & nexayw.uugero(174)));
                }

                int glyph = this.Font.mpeccr(code);
                this.CharGlyphs.Add(ch, glyph);
                this.UsedGlyphs[glyph] = null;
                // The bounds compare characters as unsigned 16-bit values.
                this.MinChar = (char)Math.Min((ushort)this.MinChar, (ushort)ch);
                this.MaxChar = (char)Math.Max((ushort)this.MaxChar, (ushort)ch);
            }
        }

        // 
        // 把字符串中的每个字符作为字形编号记录
        // 
        public void AddGlyphIds(string glyphs)
        {
            if (glyphs == null)
            {
                return;
            }

            int length = glyphs.Length;
            for (int i = nexayw.uugero(0); i < length; i += nexayw.uugero(2))
            {
                // The character's numeric value is taken as the glyph id; CharGlyphs, MinChar and
                // MaxChar are left unchanged.
                int glyph = glyphs[i];
                this.UsedGlyphs[glyph] = null;
            }
        }

        // 
        // 返回排序后的字形编号
        // 
        public int[] GetSortedGlyphIds()
        {
            // Builds a new array on each call; an empty UsedGlyphs gives an empty array.
            int[] result = new int[this.UsedGlyphs.Count];
            this.UsedGlyphs.Keys.CopyTo(result, nexayw.uugero(0));
            Array.Sort<int>(result);
            return result;
        }

        // 
        // 返回排序后的字符
        // 
        public char[] SortedChars
        {
            get
            {
                // Sorted by the characters' numeric values; a new array is returned on each read.
                char[] result = new char[this.CharGlyphs.Count];
                this.CharGlyphs.Keys.CopyTo(result, nexayw.uugero(0));
                Array.Sort<char>(result);
                return result;
            }
        }
    }
}
