/*
 * Adapts a parsed font (igfgpf) to the ofotuh base. It derives ascent, descent, line height and
 * cap values into the inherited pfktp* fields, and fills igfgpg with a width for each of 256 byte
 * codes. Every constructor stores the font and name first, then calls LoadMetrics. LoadMetrics
 * resolves each byte to a character, maps it to a glyph through segment arrays, and reads that
 * glyph's advance.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class ofotum : ofotuh
	{
		internal ofotun igfgpf;

		public int[] igfgpg;

		internal ofotum(string name, string fontName, byte[] fontData)
			: base(name)
		{
			string filename;
			try
			{
				igfgpf = new ofotun(fontData, fontName);
				// Only backslash-bearing names are renamed: the text before the first dot is
				// joined to xwldlw, and to xwldlx too when that is non-empty.
				if (fontName.Contains("\\"))
				{
					if (igfgpf.bvekub != null && igfgpf.bvekub.xwldlw.Length > 0)
					{
						filename = string.Empty;
						if (fontName.IndexOf('.') > 0)
						{
							filename = fontName.Substring(0, fontName.IndexOf('.'));
						}
						fontName = filename + "-" + igfgpf.bvekub.xwldlw;
						if (igfgpf.bvekub.xwldlx.Length > 0)
						{
							fontName = fontName + "-" + igfgpf.bvekub.xwldlx;
						}
					}
				}
				pfktph = fontName;
				LoadMetrics();
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public ofotum(string name, ofotwq fontEntry)
			: base(name)
		{
			try
			{
				igfgpf = fontEntry.mqatwr.ahexop;
				pfktph = fontEntry.Name;
				LoadMetrics();
			}
			catch
			{
				GetType();
				throw;
			}
		}

		public ofotum(string name, string fontName, int index, ofotun fontFile, ofotwd fontSource)
			: base(name)
		{
			igfgpf = fontFile;
			pfktph = fontName;
			LoadMetrics();
		}

		/// <summary>
		/// Scalar fields are copied first. The vertical metrics then come from one of three
		/// sources, chosen by the xwldna/xwldnb/xwldnc values and bit 0x40 of xwldmx.
		/// </summary>
		private void LoadMetrics()
		{
			pfktpg = igfgpf.bvekuh.xwldnn;
			pfktpn = igfgpf.bvekug.xwldmp;
			pfktpp = igfgpf.bvekuh.xwldno;
			pfktpv = igfgpf.bvekud.xwldjz;
			pfktpt = igfgpf.bvekud.xwldjy;
			pfktpq = igfgpf.bvekuh.xwldnp;
			pfktpm = 0;
			pfktpu = igfgpf.bvekud.xwldjw;
			pfktpw = igfgpf.bvekud.xwldjx;
			pfktpr = igfgpf.bvekud.xwldjt;
			pfktpo = igfgpf.bvekug.xwldmo;
			if ((igfgpf.bvekug.xwldna != 0 || igfgpf.bvekug.xwldnb != 0 || igfgpf.bvekug.xwldnc != 0) && (igfgpf.bvekug.xwldmx & 0x40) != 0)
			{
				int ascender = igfgpf.bvekug.xwldna;
				int descender = igfgpf.bvekug.xwldnb;
				int lineGap = igfgpf.bvekug.xwldnc;
				pfktpg = ascender + lineGap;
				pfktpl = ascender + lineGap - descender;
				pfktpi = -descender;
			}
			else
			{
				int headerAscender = igfgpf.bvekue.xwldkf;
				int headerDescender = Math.Abs(igfgpf.bvekue.xwldkg);
				// Negative header line gaps count as zero, and the header descender is made
				// positive, so the fallback sums only add.
				int headerLineGap = Math.Max((short)0, igfgpf.bvekue.xwldkh);
				if (igfgpf.bvekug.xwldna != 0 || igfgpf.bvekug.xwldnb != 0 || igfgpf.bvekug.xwldnc != 0)
				{
					int winAscent = igfgpf.bvekug.xwldnd;
					int winDescent = Math.Abs((int)igfgpf.bvekug.xwldne);
					pfktpg = winAscent;
					pfktpi = winDescent;
					// The line height takes whichever is taller: the header sum or the win sum.
					// For example, 1000+300+0 against 1100+350 gives 1450.
					pfktpl = Math.Max(headerLineGap + headerAscender + headerDescender, winAscent + winDescent);
				}
				else
				{
					pfktpg = headerAscender;
					pfktpi = headerDescender;
					pfktpl = headerAscender + headerDescender + headerLineGap;
				}
			}
			int textHeight = pfktpg + pfktpi;
			// Whatever pfktpl holds beyond ascent plus descent becomes pfktpk, e.g. 1450 - (1100 +
			// 350) = 0.
			int lineSpacing = pfktpl - textHeight;
			pfktpk = lineSpacing;
			pfktpj = ((igfgpf.bvekug.xwldjl >= 2 && igfgpf.bvekug.xwldni != 0) ? ((int)igfgpf.bvekug.xwldni) : pfktpg);
			// Without version-2 data, the value is estimated from ascent, e.g. pfktpg 1000 gives
			// 820.
			pfktps = ((igfgpf.bvekug.xwldjl >= 2 && igfgpf.bvekug.xwldnh != 0) ? igfgpf.bvekug.xwldnh : ((int)(pfktpg * 0.82)));
			Encoding encoding = ofotps.mghkgn;
			byte[] array = new byte[256];
			for (int i = 0; i < 256; i++)
			{
				array[i] = (byte)i;
			}
			bool symbolic = igfgpf.bvektx.xwldjn;
			igfgpg = new int[256];
			for (int j = 0; j < 256; j++)
			{
				char c = (char)j;
				string decoded = encoding.GetString(array, j, 1);
				if (decoded.Length != 0 && decoded[0] != c)
				{
					c = decoded[0];
				}
				if (symbolic)
				{
					// For symbolic fonts, the high byte of xwldmy is merged into the character
					// before lookup.
					c = (char)(c | (igfgpf.bvekug.xwldmy & 0xFF00));
				}
				int glyphIndex = emgbsx(c);
				// Each entry is the width, in thousandths of an em, of the glyph that the byte
				// code reaches.
				igfgpg[j] = emgbsx(glyphIndex);
			}
		}

		internal int emgbsx(double units)
		{
			// Scales a value by pfktpo over xwldjt and rounds, e.g. 50 with 2048 over 1000 gives
			// 102.
			return (int)Math.Round(units * (double)pfktpo / igfgpf.bvekud.xwldjt);
		}

		public int emgbsx(char character)
		{
			ofotur cmap = igfgpf.bvektx.xwldjo;
			int segmentCount = cmap.xwldjb / 2;
			int segment = 0;
			while (segment < segmentCount && character > cmap.xwldjf[segment])
			{
				segment++;
			}
			// Characters below the found segment's xwldjg start have no glyph and yield 0.
			if (character < cmap.xwldjg[segment])
			{
				return 0;
			}
			if (cmap.xwldji[segment] != 0)
			{
				int index = cmap.xwldji[segment] / 2 + (character - cmap.xwldjg[segment]) - (segmentCount - segment);
				if (cmap.xwldjk[index] != 0)
				{
					// A zero entry in xwldjk means glyph 0. A non-zero entry has xwldjh added and
					// wraps to 16 bits.
					return cmap.xwldjk[index] + cmap.xwldjh[segment] & 0xFFFF;
				}
				return 0;
			}
			return character + cmap.xwldjh[segment] & 0xFFFF;
		}

		public double emgbsx(int glyphIndex, double fontSize)
		{
			int glyphCount = igfgpf.bvekue.xwldku;
			if (glyphIndex >= glyphCount)
			{
				glyphIndex = glyphCount - 1;
			}
			int advance = igfgpf.bvekuf.xwldkx[glyphIndex].xwldkv;
			int unitsPerEm = igfgpf.bvekud.xwldjt;
			// Returns width in the caller's size units: advance times size over units per em, e.g.
			// 1024 * 12 / 2048 = 6.
			return (double)advance * fontSize / unitsPerEm;
		}

		public int emgbsx(int glyphIndex)
		{
			ushort glyphCount = igfgpf.bvekue.xwldku;
			if (glyphIndex >= glyphCount)
			{
				glyphIndex = glyphCount - 1;
			}
			int advance = igfgpf.bvekuf.xwldkx[glyphIndex].xwldkv;
			int unitsPerEm = igfgpf.bvekud.xwldjt;
			// Fonts already at 1000 units skip the integer rescale.
			if (unitsPerEm != 1000)
			{
				return advance * 1000 / unitsPerEm;
			}
			return advance;
		}

		public int emgbsy(int glyphIndex)
		{
			ushort glyphCount = igfgpf.bvekue.xwldku;
			if (glyphIndex >= glyphCount)
			{
				glyphIndex = glyphCount - 1;
			}
			int advance = igfgpf.bvekuf.xwldkx[glyphIndex].xwldkv;
			// The raw advance in font units, with no scaling applied.
			return advance;
		}

		public int emgbsy(char character)
		{
			int glyphIndex = emgbsx(character);
			return emgbsx(glyphIndex);
		}

		public override bool pfktph => igfgpf.bvekug.dgietz;

		public override bool pfktpi => igfgpf.bvekug.dgieua;
	}
}
