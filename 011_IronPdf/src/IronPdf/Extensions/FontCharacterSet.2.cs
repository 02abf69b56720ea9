using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	// Records the characters of a text that a font has to render, together with
	// the glyph index each character maps to in that font.
	internal sealed class FontCharacterSet
	{
		// the font
		internal mumfda Font;

		// max character added
		public char MaxChar;

		// character to glyph index lookup table
		public Dictionary<char, int> CharToGlyph = new Dictionary<char, int>();
		public Dictionary<int, object> UsedGlyphs = new Dictionary<int, object>();

		// min character added
		public char MinChar = (char)mumfwq.eyypbk(218);

		public FontCharacterSet(mumfda font)
		{
			this.Font = font;
		}
		internal void AddDefaultCharacters()
		{
			string availabilityString;
			byte[] bytes = new byte[mumfwq.eyypbk(1524)];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = (byte)(i + mumfwq.eyypbk(38));
			}

			availabilityString = mumeyj.mjjpus.GetString(bytes, 0, bytes.Length);
			AddText(availabilityString);
		}

		internal bool Contains(char character)
		{
			return this.CharToGlyph.ContainsKey(character);
		}

		public void AddText(string text)
		{
			if (text == null)
			{
				return;
			}

			bool symbolic = Font.thvkjh.ijrmit.jrwmlx;
			int str_len = text.Length;
			for (int i = 0; i < str_len; i++)
			{
				char chars = text[i];
				if (CharToGlyph.ContainsKey(chars))
				{
					continue;
				}

				char ch = chars;
				if (symbolic)
				{
					ch = (char)(chars | Font.thvkjh.ijrmjc.jrwmpi & mumfwq.eyypbk(1452));
				}

				int count_fonts = Font.cbagyf(ch);
				UsedGlyphs[count_fonts] = null;
				CharToGlyph[chars] = count_fonts;

				MinChar = (char)Math.Min((ushort)this.MinChar, (ushort)chars);
				MaxChar = (char)Math.Max((ushort)this.MaxChar, (ushort)chars);
			}
		}
		public void AddGlyphs(string glyphs)
		{
			if (glyphs == null)
			{
				return;
			}

			int num = glyphs.Length;
			for (int i = 0; i < num; i++)
			{
				char c = glyphs[i];
				UsedGlyphs[c] = null;
			}
		}

		// the added characters, sorted
		public char[] SortedCharacters
		{
			get
			{
				char[] array = new char[CharToGlyph.Count];
				CharToGlyph.Keys.CopyTo(array, 0);
				Array.Sort<char>(array);
				return array;
			}
		}
	}
}
