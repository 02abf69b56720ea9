/*
 * Builds a font object from raw font bytes, from a source object's parsed data, or from data
 * passed in directly. Each constructor ends by running LoadMetrics, which copies vertical metrics
 * into inherited fields and fills kjatxe for character codes 0 to 15. The width helpers clamp a
 * glyph index that is too high to the last metrics entry. They differ only in scaling: raw font
 * units, a fixed per-em target, or a given font size.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed partial class TrueTypeFont : oqlhgh
	{
		internal oqlhgn fontData;

		public int[] kjatxe;

		internal TrueTypeFont(string key, string fontName, byte[] fontBytes)
			: base(key)
		{
			string prefix = string.Empty;
			try
			{
				fontData = new oqlhgn(fontBytes, fontName);
				// Only names containing the marker string are rebuilt, from lthmvu and, when it is
				// non-empty, lthmvv. A leading prefix is kept only when a specific character sits
				// at a specific index.
				if (fontName.Contains(oqlkwk.mkhgyn(406689)))
				{
					if (fontData.sgbgcg != null)
					{
						if (fontData.sgbgcg.lthmvu.Length != 0)
						{
							prefix = string.Empty;
							if (fontName.IndexOf((char)oqlkwl.mkhgyn(98)) == oqlkwl.mkhgyn(32))
							{
								prefix = fontName.Substring(oqlkwl.mkhgyn(0), oqlkwl.mkhgyn(32));
							}
							fontName = prefix + oqlkwk.mkhgyn(406683) + fontData.sgbgcg.lthmvu;
							if (fontData.sgbgcg.lthmvv.Length != 0)
							{
								fontName += oqlkwk.mkhgyn(406677) + fontData.sgbgcg.lthmvv;
							}
						}
					}
				}
				etlrbs = fontName;
				LoadMetrics();
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public TrueTypeFont(string key, oqlhji source)
			: base(key)
		{
			try
			{
				fontData = source.nstkbg.pddufz;
				etlrbs = source.Name;
				LoadMetrics();
			}
			catch
			{
				GetType();
				throw;
			}
		}

		public TrueTypeFont(string key, string fontName, oqlhhx owner, oqlhgn data, oqlhiv options)
			: base(key)
		{
			fontData = data;
			etlrbs = fontName;
			LoadMetrics();
		}

		private void LoadMetrics()
		{
			etlrbr = fontData.sgbgcm.lthmxl;
			etlrcc = fontData.sgbgci.lthmtr;
			etlrca = fontData.sgbgcm.lthmxm;
			etlrce = fontData.sgbgci.lthmtw;
			etlrbz = fontData.sgbgcl.lthmwm;
			etlrcg = fontData.sgbgci.lthmtx;
			etlrby = fontData.sgbgcl.lthmwn;
			etlrbx = oqlkwl.mkhgyn(0);
			etlrch = fontData.sgbgci.lthmtv;
			etlrcb = fontData.sgbgcm.lthmxn;
			etlrcf = fontData.sgbgci.lthmtu;

			// The typo values count as empty only when all three fields are zero.
			bool typoMetricsEmpty = fontData.sgbgcl.lthmwy == 0
				&& fontData.sgbgcl.lthmwz == 0
				&& fontData.sgbgcl.lthmxa == oqlkwl.mkhgyn(0);
			bool useTypoMetrics = (uint)(fontData.sgbgcl.lthmwv & oqlkwl.mkhgyn(64)) > (uint)oqlkwl.mkhgyn(0);
			// Typo branch example: ascender 800, descender -200, line gap 100 gives etlrbr 900,
			// etlrbt 200 and etlrbw 1100.
			if (!typoMetricsEmpty & useTypoMetrics)
			{
				int typoAscender = fontData.sgbgcl.lthmwy;
				int typoDescender = fontData.sgbgcl.lthmwz;
				int typoLineGap = fontData.sgbgcl.lthmxa;
				etlrbr = typoAscender + typoLineGap;
				etlrbt = -typoDescender;
				etlrbw = typoAscender + typoLineGap - typoDescender;
			}
			else
			{
				int ascender = fontData.sgbgcj.lthmud;
				int descender = Math.Abs(fontData.sgbgcj.lthmue);
				int lineGap = Math.Max((short)oqlkwl.mkhgyn(0), fontData.sgbgcj.lthmuf);
				// If the typo values are present but the flag is clear, the win values are used.
				// For example, ascender 900, descender 300, gap 50, winAscent 950 and winDescent
				// 250 give etlrbw max(1250, 1200) = 1250.
				if (!typoMetricsEmpty)
				{
					int winAscent = fontData.sgbgcl.lthmxb;
					int winDescent = Math.Abs((int)fontData.sgbgcl.lthmxc);
					etlrbr = winAscent;
					etlrbt = winDescent;
					etlrbw = Math.Max(lineGap + ascender + descender, winAscent + winDescent);
				}
				else
				{
					etlrbr = ascender;
					etlrbt = descender;
					etlrbw = ascender + descender + lineGap;
				}
			}

			int height = etlrbr + etlrbt;
			// Leading is the line height minus ascent plus descent. It is 0 in the typo example
			// and 50 in the win example.
			int leading = etlrbw - height;
			etlrbv = leading;
			// Both this value and etlrcd fall back to values derived from etlrbr when lthmtj is
			// below 2 or the stored value is zero.
			if (fontData.sgbgcl.lthmtj >= oqlkwl.mkhgyn(2) && fontData.sgbgcl.lthmxg != 0)
			{
				etlrbs = (int)fontData.sgbgcl.lthmxg;
			}
			else
			{
				etlrbs = etlrbr;
			}
			if (fontData.sgbgcl.lthmtj >= oqlkwl.mkhgyn(2) && fontData.sgbgcl.lthmxf != 0)
			{
				etlrcd = fontData.sgbgcl.lthmxf;
			}
			else
			{
				etlrcd = (int)(oqlkwl.axbi(173) * etlrbr);
			}

			System.Text.Encoding encoding = oqlhbk.gdyxfw;
			byte[] array = new byte[oqlkwl.mkhgyn(16)];
			bool symbolic = fontData.sgbgcc.lthmtl;
			kjatxe = new int[oqlkwl.mkhgyn(16)];
			// Each code from 0 to 15 is decoded alone through the encoding, and the decoded
			// character replaces the raw code when they differ. Symbolic fonts OR in masked bits
			// from lthmww. The two kgpgor calls match kgpgos(char), so each kjatxe entry equals
			// that result.
			for (int k = oqlkwl.mkhgyn(0); k < oqlkwl.mkhgyn(16); k += oqlkwl.mkhgyn(1))
			{
				array[k] = (byte)k;
				char c = (char)k;
				string decoded = encoding.GetString(array, k, oqlkwl.mkhgyn(1));
				if (decoded.Length != 0 && decoded[oqlkwl.mkhgyn(0)] != c)
				{
					c = decoded[oqlkwl.mkhgyn(0)];
				}
				if (symbolic)
				{
					c = (char)(c | fontData.sgbgcl.lthmww & oqlkwl.mkhgyn(174));
				}
				int glyphIndex = kgpgor(c);
				kjatxe[k] = kgpgor(glyphIndex);
			}
		}

		internal int ToThousandthsOfEm(double value)
		{
			// Scales by a fixed factor over unitsPerEm and rounds to the nearest integer.
			return (int)Math.Round(value * oqlkwl.axbi(159) / fontData.sgbgci.lthmtr);
		}

		public double kgpgor(int glyphIndex, double fontSize)
		{
			try
			{
				int metricsCount = fontData.sgbgcj.lthmus;
				int unitsPerEm = fontData.sgbgci.lthmtr;
				// If metricsCount is zero, the clamped index is -1, so the lookup throws and the
				// exception propagates.
				if (glyphIndex >= metricsCount)
				{
					glyphIndex = metricsCount - oqlkwl.mkhgyn(1);
				}
				return fontData.sgbgck.lthmuv[glyphIndex].lthmut * fontSize / unitsPerEm;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public int kgpgor(int glyphIndex)
		{
			int width;
			try
			{
				int metricsCount = fontData.sgbgcj.lthmus;
				if (glyphIndex >= metricsCount)
				{
					glyphIndex = metricsCount - oqlkwl.mkhgyn(1);
				}
				int unitsPerEm = fontData.sgbgci.lthmtr;
				int advance = fontData.sgbgck.lthmuv[glyphIndex].lthmut;
				// When unitsPerEm already equals the target, the advance is returned unscaled.
				// Otherwise the integer division truncates toward zero.
				if (unitsPerEm == oqlkwl.mkhgyn(263))
				{
					width = advance;
				}
				else
				{
					width = advance * oqlkwl.mkhgyn(263) / unitsPerEm;
				}
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
			return width;
		}

		public int kgpgos(int glyphIndex)
		{
			try
			{
				ushort metricsCount = fontData.sgbgcj.lthmus;
				if (glyphIndex >= metricsCount)
				{
					glyphIndex = metricsCount - oqlkwl.mkhgyn(1);
				}
				// Returns the advance in raw font units without scaling.
				return fontData.sgbgck.lthmuv[glyphIndex].lthmut;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public int kgpgos(char character)
		{
			int glyphIndex = kgpgor(character);
			return kgpgor(glyphIndex);
		}

		public override bool ibcqum
		{
			get { return fontData.sgbgcl.goaxwx; }
		}

		public override bool ibcqun
		{
			get { return fontData.sgbgcl.goaxwy; }
		}
	}
}
