/*
 * Wraps a parsed font object (iqhxcj) and copies its metric tables into the inherited seyvcc
 * fields, then answers width queries for glyphs and characters. Each constructor sets iqhxcj
 * before calling InitializeMetrics, because that method and every width method read from it.
 * InitializeMetrics chooses vertical metrics from either the ejqyym or the ejqyyk table and fills
 * iqhxck with one scaled width per single-byte code.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class seyvch : seyvcc
	{
		internal seyvci iqhxcj;

		/// <summary>
		/// Width for each single-byte code, filled by InitializeMetrics through bqryit and bqryiv.
		/// </summary>
		public int[] iqhxck;

		internal seyvch(string key, string fontName, byte[] fontData)
			: base(key)
		{
			try
			{
				iqhxcj = new seyvci(fontData, fontName);
				// The name is rewritten only when it contains this marker and ejqyyh.ypyjhw is
				// non-empty; otherwise fontName is kept as passed.
				if (fontName.Contains(seyvvz.vgnykm("⢵ⱘⶍⵦ➧⡒➫ⲈⲍⱻⲡⲺ⢦ⱄ⦈ⳍ⵹⵨ⲵ⶝ⷤⲻⱥⲷⱦⲮⲧⳛ", 62455)) && iqhxcj.ejqyyh != null && iqhxcj.ejqyyh.ypyjhw.Length > 0)
				{
					string text = string.Empty;
					// The prefix is kept only when that character sits exactly at index vgnykc(5);
					// otherwise text stays empty.
					if (fontName.IndexOf((char)seyvvw.vgnykc(96)) == seyvvw.vgnykc(5))
					{
						text = fontName.Substring(seyvvw.vgnykc(0), seyvvw.vgnykc(5));
					}
					fontName = text + seyvvz.vgnykm("⤃ⳋⲈ⶘ⵠ⵲⦖⳹⹂ⶦ⴨⳿⚚ⳅ⚨ⶱⳣ⶛⵰⸪⵱⵴⳷⸭⸜ⷲ", 63082) + iqhxcj.ejqyyh.ypyjhw;
					if (iqhxcj.ejqyyh.ypyjhx.Length > 0)
					{
						fontName = fontName + seyvvz.vgnykm("⦪⳩➯⶷⤥⴮Ⳕⵓ⶧ⵊ⤘⡜ⶈⴰ➫⤤⡖ⶹⲿⵊⷀⲙⳮ⳿ⴕ➨ⳗ", 59424) + iqhxcj.ejqyyh.ypyjhx;
					}
				}
				dnepka = fontName;
				InitializeMetrics();
			}
			catch (Exception)
			{
				GetType();
				// A bare throw rethrows the same exception with its original stack.
				throw;
			}
		}

		public seyvch(string key, seyvfj source)
			: base(key)
		{
			try
			{
				iqhxcj = source.ykwguf.hntpoh;
				InitializeMetrics();
				dnepka = source.Name;
			}
			catch
			{
				GetType();
				throw;
			}
		}

		public seyvch(string key, string fontName, seyvdz descriptor, seyvci font, seyvew encoding)
			: base(key)
		{
			iqhxcj = font;
			InitializeMetrics();
			dnepka = fontName;
		}

		private void InitializeMetrics()
		{
			dnepkc = iqhxcj.ejqyyn.ypyjjn;
			dnepkh = iqhxcj.ejqyym.ypyjip;
			dnepkp = iqhxcj.ejqyyj.ypyjfy;
			dnepkk = iqhxcj.ejqyyn.ypyjjp;
			dnepkq = iqhxcj.ejqyyj.ypyjfw;
			dnepki = iqhxcj.ejqyym.ypyjio;
			dnepks = iqhxcj.ejqyyj.ypyjfx;
			dnepkr = iqhxcj.ejqyyj.ypyjfz;
			dnepkj = iqhxcj.ejqyyn.ypyjjo;
			dnepkl = iqhxcj.ejqyyj.ypyjft;
			dnepkg = seyvvw.vgnykc(0);
			// Example: with ypyjja=800, ypyjjb=-200, ypyjjc=100 and the ypyjix bit set,
			// dnepjx=200, dnepjv=900, dnepkf=1100, so the gap below is 0.
			bool noTypoMetrics = iqhxcj.ejqyym.ypyjja == 0 && iqhxcj.ejqyym.ypyjjb == seyvvw.vgnykc(0) && iqhxcj.ejqyym.ypyjjc == seyvvw.vgnykc(0);
			bool useTypoMetrics = (iqhxcj.ejqyym.ypyjix & seyvvw.vgnykc(41)) != 0;
			if (!noTypoMetrics && useTypoMetrics)
			{
				int typoAscender = iqhxcj.ejqyym.ypyjja;
				dnepjx = -iqhxcj.ejqyym.ypyjjb;
				dnepjv = typoAscender + iqhxcj.ejqyym.ypyjjc;
				dnepkf = typoAscender + iqhxcj.ejqyym.ypyjjc - iqhxcj.ejqyym.ypyjjb;
			}
			else
			{
				int ascender = iqhxcj.ejqyyk.ypyjgf;
				int descender = Math.Abs(iqhxcj.ejqyyk.ypyjgg);
				int lineGap = Math.Max((short)seyvvw.vgnykc(0), iqhxcj.ejqyyk.ypyjgh);
				// When ejqyym has usable values, the line height is the larger of the ejqyyk sum
				// and the ejqyym win ascent plus descent.
				if (!noTypoMetrics)
				{
					int winAscent = iqhxcj.ejqyym.ypyjjd;
					int winDescent = Math.Abs((int)iqhxcj.ejqyym.ypyjje);
					dnepkf = Math.Max(lineGap + ascender + descender, winAscent + winDescent);
					dnepjv = winAscent;
					dnepjx = winDescent;
				}
				else
				{
					dnepjv = ascender;
					dnepjx = descender;
					dnepkf = ascender + descender + lineGap;
				}
			}
			int height = dnepjv + dnepjx;
			int gap = dnepkf - height;
			dnepke = gap;
			// Both fields fall back to values derived from dnepjv when ypyjfl is below vgnykc(6)
			// or the stored value is zero.
			if (iqhxcj.ejqyym.ypyjfl >= seyvvw.vgnykc(6) && iqhxcj.ejqyym.ypyjji != 0)
			{
				dnepjw = iqhxcj.ejqyym.ypyjji;
			}
			else
			{
				dnepjw = dnepjv;
			}
			if (iqhxcj.ejqyym.ypyjfl >= seyvvw.vgnykc(6) && iqhxcj.ejqyym.ypyjjh != 0)
			{
				dnepko = iqhxcj.ejqyym.ypyjjh;
			}
			else
			{
				dnepko = (int)(seyvvw.vgnykf(164) * (double)dnepjv);
			}
			System.Text.Encoding encoding = seyuxq.httfvm;
			byte[] array = new byte[seyvvw.vgnykc(19)];
			bool isSymbolic = iqhxcj.ejqyyd.ypyjfn;
			iqhxck = new int[seyvvw.vgnykc(19)];
			// For each code, decode byte i through the encoding; the decoded char replaces (char)i
			// only when it differs. For symbolic fonts, masked bits from ypyjiy are ORed in before
			// the glyph lookup.
			for (int i = seyvvw.vgnykc(0); i < seyvvw.vgnykc(19); i += seyvvw.vgnykc(1))
			{
				array[i] = (byte)i;
				char c = (char)i;
				string @string = encoding.GetString(array, i, seyvvw.vgnykc(1));
				if (@string.Length > 0 && @string[seyvvw.vgnykc(0)] != c)
				{
					c = @string[seyvvw.vgnykc(0)];
				}
				if (isSymbolic)
				{
					c = (char)(c | (iqhxcj.ejqyym.ypyjiy & seyvvw.vgnykc(1806)));
				}
				int glyphIndex = bqryit(c);
				iqhxck[i] = bqryiv(glyphIndex);
			}
		}

		internal int bqryis(double value)
		{
			// Converts a value back into ypyjft units. The result is rounded, not truncated.
			return (int)Math.Round(value * seyvvw.vgnykf(161) / iqhxcj.ejqyyj.ypyjft);
		}

		public double bqryiu(int glyphIndex, double fontSize)
		{
			try
			{
				int glyphCount = iqhxcj.ejqyyk.ypyjgu;
				// Any index at or past the glyph count maps to the last glyph. Example: an advance
				// of 500 at size 12 with ypyjft 1000 gives 6.0.
				if (glyphIndex >= glyphCount)
				{
					glyphIndex = glyphCount - seyvvw.vgnykc(1);
				}
				return (double)iqhxcj.ejqyyl.ypyjgx[glyphIndex].ypyjgv * fontSize / (double)iqhxcj.ejqyyj.ypyjft;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public int bqryiv(int glyphIndex)
		{
			try
			{
				int glyphCount = iqhxcj.ejqyyk.ypyjgu;
				if (glyphIndex >= glyphCount)
				{
					glyphIndex = glyphCount - seyvvw.vgnykc(1);
				}
				int advanceWidth = iqhxcj.ejqyyl.ypyjgx[glyphIndex].ypyjgv;
				int width;
				// When ypyjft already equals the target scale, the raw advance is returned.
				// Otherwise integer division truncates the scaled width.
				if (iqhxcj.ejqyyj.ypyjft == seyvvw.vgnykc(149))
				{
					width = advanceWidth;
				}
				else
				{
					width = advanceWidth * seyvvw.vgnykc(149) / iqhxcj.ejqyyj.ypyjft;
				}
				return width;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public int bqryiw(int glyphIndex)
		{
			try
			{
				int glyphCount = iqhxcj.ejqyyk.ypyjgu;
				if (glyphIndex >= glyphCount)
				{
					glyphIndex = glyphCount - seyvvw.vgnykc(1);
				}
				// Returns the unscaled advance, unlike bqryiv.
				return iqhxcj.ejqyyl.ypyjgx[glyphIndex].ypyjgv;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public int bqryix(char character)
		{
			int glyphIndex = bqryit(character);
			return bqryiv(glyphIndex);
		}

		public override bool dnepkt => iqhxcj.ejqyym.dgxmrb;

		public override bool dnepku => iqhxcj.ejqyym.dgxmrc;
	}
}
