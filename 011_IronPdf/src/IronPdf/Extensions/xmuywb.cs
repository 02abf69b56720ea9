/*
 * Collects the characters a text run uses for one font, resolves each to a glyph number through
 * the font's oionyf, and records that glyph in oiusha, while oiushc and oiushb track the lowest
 * and highest character added. lywwbd is the main entry point; lywwbb feeds it a fixed run of
 * decoded characters, and lywwbe marks extra glyphs directly.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class xmuywb
	{
		public xmuywb(xmuyws font)
		{
			this.oiusgy = font;
		}

		internal void lywwbb()
		{
			byte[] bytes = new byte[xmuzqi.dmgoao(1874)];
			// Each byte is its index plus a fixed offset, cast to byte so that values past 255
			// wrap around.
			for (int i = xmuzqi.dmgoao(0); i < xmuzqi.dmgoao(1874); i++) {
				bytes[i] = (byte)(i + xmuzqi.dmgoao(36));
			}
			string text = xmuysb.tcdacl.GetString(bytes, xmuzqi.dmgoao(0), bytes.Length);
			this.lywwbd(text);
		}

		internal bool lywwbc(char c)
		{
			return this.oiusgz.ContainsKey(c);
		}

		public void lywwbd(string text)
		{
			if (text == null) {
				return;
			}
			bool mapCharacters = this.oiusgy.pxwwcs.uigmdv.sjmvrl;
			int length = text.Length;
			for (int i = xmuzqi.dmgoao(0); i < length; i += xmuzqi.dmgoao(1)) {
				char c = text[i];
				if (this.oiusgz.ContainsKey(c)) {
					continue;
				}
				char mapped = c;
				if (mapCharacters) {
					// & binds tighter than |, so only the masked bits of sjmvuw are OR-ed into the
					// character; the dictionary key stays the unmapped c.
					mapped = (char)(c | this.oiusgy.pxwwcs.uigmee.sjmvuw & xmuzqi.dmgoao(1792));
				}
				int glyph = this.oiusgy.oionyf(mapped);
				this.oiusgz.Add(c, glyph);
				// The indexer is used instead of Add, so a glyph shared by several characters is
				// stored once and never throws.
				this.oiusha[glyph] = null;
				this.oiushc = (char)Math.Min(this.oiushc, c);
				this.oiushb = (char)Math.Max(this.oiushb, c);
			}
		}

		public void lywwbe(string glyphs)
		{
			if (glyphs == null) {
				return;
			}
			int length = glyphs.Length;
			for (int i = xmuzqi.dmgoao(0); i < length; i += xmuzqi.dmgoao(1)) {
				int glyph = glyphs[i];
				this.oiusha[glyph] = null;
			}
		}

		public char[] dnfkwy
		{
			get
			{
				char[] chars = new char[this.oiusgz.Count];
				this.oiusgz.Keys.CopyTo(chars, xmuzqi.dmgoao(0));
				Array.Sort<char>(chars);
				return chars;
			}
		}

		internal xmuyws oiusgy;

		public char oiushb;

		public Dictionary<char, int> oiusgz = new Dictionary<char, int>();

		public Dictionary<int, object> oiusha = new Dictionary<int, object>();

		public char oiushc = (char)xmuzqi.dmgoao(244);
	}
}
