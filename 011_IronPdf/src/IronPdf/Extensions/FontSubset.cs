/*
 * Collects the characters and glyph ids that one font's subset needs. AddChars maps each new
 * character to a glyph through the font and records both. AddGlyphs records raw glyph ids only.
 * GetGlyphs and Chars return freshly allocated, sorted copies of what was collected.
 */
namespace IronPdf.Extensions
{
	using System.Collections.Generic;

	internal sealed class FontSubset
	{
		internal jbzacu Font;
		public char MaxChar;
		public Dictionary<char, int> CharToGlyph = new Dictionary<char, int>();
		/// <summary>
		/// Used as a set: only keys matter and every value is null, so re-adding a glyph changes
		/// nothing.
		/// </summary>
		public Dictionary<int, object> Glyphs = new Dictionary<int, object>();
		public char MinChar = (char) jbzaiw.upnwfu(164);

		public FontSubset(jbzacu font)
		{
			Font = font;
		}

		internal void AddDefaultChars()
		{
			// Fills the array with consecutive byte values starting at an offset, decodes them
			// with jbyzyd.wfwsdo and adds the resulting characters.
			byte[] bytes = new byte[jbzaiw.upnwfu(214)];
			for (int i = jbzaiw.upnwfu(0); i < jbzaiw.upnwfu(214); i += jbzaiw.upnwfu(1))
			{
				bytes[i] = (byte) (i + jbzaiw.upnwfu(38));
			}
			string text = jbyzyd.wfwsdo.GetString(bytes, jbzaiw.upnwfu(0), bytes.Length);
			AddChars(text);
		}

		internal bool ContainsChar(char ch)
		{
			return CharToGlyph.ContainsKey(ch);
		}

		public void AddChars(string text)
		{
			if (text != null)
			{
				bool symbolic = Font.mkuwph.roywme.pqjszk;
				int length = text.Length;
				for (int i = jbzaiw.upnwfu(0); i < length; i += jbzaiw.upnwfu(1))
				{
					char ch = text[i];
					if (CharToGlyph.ContainsKey(ch))
					{
						continue;
					}
					char mapped = ch;
					if (!symbolic)
					{
						// & binds tighter than |, so only the masked font value is ORed in. The
						// mapped char drives the glyph lookup, but the map key and the
						// MinChar/MaxChar range use the original char.
						mapped = (char) (ch | Font.mkuwph.roywmn.pqjtcv & jbzaiw.upnwfu(174));
					}
					int glyph = Font.bswrxr(mapped);
					Glyphs[glyph] = null;
					MinChar = (char) System.Math.Min((ushort) MinChar, (ushort) ch);
					CharToGlyph.Add(ch, glyph);
					MaxChar = (char) System.Math.Max((ushort) MaxChar, (ushort) ch);
				}
			}
		}

		public void AddGlyphs(string text)
		{
			if (text != null)
			{
				int length = text.Length;
				for (int i = jbzaiw.upnwfu(0); i < length; i += jbzaiw.upnwfu(1))
				{
					// Each char's code is taken directly as a glyph id, leaving CharToGlyph and
					// the character range untouched.
					int glyph = text[i];
					Glyphs[glyph] = null;
				}
			}
		}

		public int[] GetGlyphs()
		{
			int[] glyphs = new int[Glyphs.Count];
			Glyphs.Keys.CopyTo(glyphs, jbzaiw.upnwfu(0));
			System.Array.Sort<int>(glyphs);
			return glyphs;
		}

		public char[] Chars
		{
			get
			{
				char[] chars = new char[CharToGlyph.Count];
				CharToGlyph.Keys.CopyTo(chars, jbzaiw.upnwfu(0));
				System.Array.Sort<char>(chars);
				return chars;
			}
		}
	}
}
