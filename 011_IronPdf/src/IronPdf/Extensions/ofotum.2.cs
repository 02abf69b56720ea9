/*
 * Wraps a parsed font object (igfgpf) as an ofotuh: it copies its table values into the inherited
 * pfktp* fields and precomputes a 256-entry width table. Each constructor gets igfgpf from raw
 * bytes, an ofotwq entry or a ready ofotun, sets pfktph, then calls LoadMetrics. LoadMetrics reads
 * igfgpf and, for each byte code, chains the character lookup into the glyph width lookup. Widths
 * come from igfgpf.bvekuf.xwldkx, scaled by igfgpf.bvekud.xwldjt.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class ofotum : ofotuh
	{
		/// <summary>
		/// Must be assigned before LoadMetrics runs, since every metric and lookup reads through
		/// it.
		/// </summary>
		internal ofotun igfgpf;

		public int[] igfgpg;

		internal ofotum(string name, string fontName, byte[] fontData)
			: base(name)
		{
			string filename;
			try
			{
				igfgpf = new ofotun(fontData, fontName);
				// When the name holds a backslash and xwldlw is non-empty, the name is rebuilt,
				// e.g. "C:\f\a.ttf" becomes "C:\f\a-" plus xwldlw. With no dot, or a dot at
				// position 0, the prefix is empty, giving "-" plus xwldlw.
				if (fontName.Contains("\\") && igfgpf.bvekub != null && igfgpf.bvekub.xwldlw.Length != 0)
				{
					filename = string.Empty;
					if (fontName.IndexOf('.') > 0)
					{
						filename = fontName.Substring(0, fontName.IndexOf('.'));
					}
					fontName = filename + "-" + igfgpf.bvekub.xwldlw;
					if (igfgpf.bvekub.xwldlx.Length != 0)
					{
						fontName = fontName + "-" + igfgpf.bvekub.xwldlx;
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
			// Example for this branch: ascender 800, descender -200, line gap 90 gives pfktpg 890,
			// pfktpl 1090 and pfktpi 200.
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
				int headerLineGap = Math.Max((short)0, igfgpf.bvekue.xwldkh);
				if (igfgpf.bvekug.xwldna != 0 || igfgpf.bvekug.xwldnb != 0 || igfgpf.bvekug.xwldnc != 0)
				{
					int winAscent = igfgpf.bvekug.xwldnd;
					int winDescent = Math.Abs((int)igfgpf.bvekug.xwldne);
					pfktpg = winAscent;
					pfktpi = winDescent;
					// Example: header values 900, 250 and 0 against win values 950 and 300 give
					// pfktpl = max(1150, 1250) = 1250.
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
			int lineSpacing = pfktpl - textHeight;
			// Holds what pfktpl leaves after ascent plus descent. In the header-only branch this
			// equals the clamped header line gap, and in the other two branches it is zero or
			// more.
			pfktpk = lineSpacing;
			if (igfgpf.bvekug.xwldjl >= 2 && igfgpf.bvekug.xwldni != 0)
			{
				pfktpj = igfgpf.bvekug.xwldni;
			}
			else
			{
				pfktpj = pfktpg;
			}
			if (igfgpf.bvekug.xwldjl >= 2 && igfgpf.bvekug.xwldnh != 0)
			{
				pfktps = igfgpf.bvekug.xwldnh;
			}
			else
			{
				// Fallback used when the table version is below 2 or the value is zero.
				pfktps = (int)(pfktpg * 0.72);
			}
			Encoding encoding = ofotps.mghkgn;
			byte[] array = new byte[256];
			bool symbolic = igfgpf.bvektx.xwldjn;
			igfgpg = new int[256];
			for (int i = 0; i < 256; i++)
			{
				array[i] = (byte)i;
				char c = (char)i;
				// Each byte is decoded alone through ofotps.mghkgn. If the decoded character
				// differs, it replaces the raw byte value, and an empty result keeps the byte
				// value.
				string decoded = encoding.GetString(array, i, 1);
				if (decoded.Length != 0 && decoded[0] != c)
				{
					c = decoded[0];
				}
				if (symbolic)
				{
					// Example: an xwldmy of 0xF020 keeps 0xF000, so byte 0x41 is looked up as
					// 0xF041.
					c = (char)(c | (igfgpf.bvekug.xwldmy & 0xFF00));
				}
				int glyphIndex = emgbsx(c);
				igfgpg[i] = emgbsx(glyphIndex);
			}
		}

		internal int emgbsx(double units)
		{
			return (int)Math.Round(units * (double)pfktpo / igfgpf.bvekud.xwldjt);
		}

		public int emgbsx(char character)
		{
			try
			{
				ofotur cmap = igfgpf.bvektx.xwldjo;
				int segmentCount = cmap.xwldjb / 2;
				int segment = 0;
				// Stops at the first segment whose xwldjf entry is not below the character. The
				// character then maps to glyph 0 if it falls under that segment's xwldjg start.
				while (segment < segmentCount && character > cmap.xwldjf[segment])
				{
					segment++;
				}
				if (character < cmap.xwldjg[segment])
				{
					return 0;
				}
				if (cmap.xwldji[segment] != 0)
				{
					// Turns the xwldji offset into a position in xwldjk relative to the current
					// segment's slot, then adds the character's distance from the segment start.
					int index = cmap.xwldji[segment] / 2 + (character - cmap.xwldjg[segment]) - (segmentCount - segment);
					if (cmap.xwldjk[index] != 0)
					{
						return cmap.xwldjk[index] + cmap.xwldjh[segment] & 0xFFFF;
					}
					return 0;
				}
				// The sum wraps to 16 bits, e.g. character 0x41 with xwldjh 0xFFE3 gives 65572 &
				// 0xFFFF = 36.
				return character + cmap.xwldjh[segment] & 0xFFFF;
			}
			catch
			{
				GetType();
				throw;
			}
		}

		public double emgbsx(int glyphIndex, double fontSize)
		{
			try
			{
				int glyphCount = igfgpf.bvekue.xwldku;
				// Indexes at or past the glyph count are clamped to the last entry of xwldkx.
				if (glyphIndex >= glyphCount)
				{
					glyphIndex = glyphCount - 1;
				}
				int advance = igfgpf.bvekuf.xwldkx[glyphIndex].xwldkv;
				int unitsPerEm = igfgpf.bvekud.xwldjt;
				return (double)advance * fontSize / unitsPerEm;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public int emgbsx(int glyphIndex)
		{
			try
			{
				int glyphCount = igfgpf.bvekue.xwldku;
				if (glyphIndex >= glyphCount)
				{
					glyphIndex = glyphCount - 1;
				}
				int advance = igfgpf.bvekuf.xwldkx[glyphIndex].xwldkv;
				int unitsPerEm = igfgpf.bvekud.xwldjt;
				if (unitsPerEm != 1000)
				{
					// Rescales to a 1000-unit em with integer division, e.g. advance 1229 at 2048
					// units gives 600.
					return advance * 1000 / unitsPerEm;
				}
				return advance;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public int emgbsy(int glyphIndex)
		{
			try
			{
				ushort glyphCount = igfgpf.bvekue.xwldku;
				if (glyphIndex >= glyphCount)
				{
					glyphIndex = glyphCount - 1;
				}
				return igfgpf.bvekuf.xwldkx[glyphIndex].xwldkv;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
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
