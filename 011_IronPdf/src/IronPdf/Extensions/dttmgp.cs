/*
 * Derives line-height and glyph-width metrics from the tables of a parsed dttmgq font file. Each
 * constructor first sets the font file and name, then calls LoadMetrics, which fills the inherited
 * fields once and precomputes the ojbqwk width array. The qxkbfx and qxkbfy overloads later read
 * per-glyph advances from ebripc.xojgoh, remap out-of-range indices, and return the advances
 * either raw or scaled by units per em.
 */
using System;
using System.Text;

namespace IronPdf.Extensions;

internal sealed partial class dttmgp : dttmgj
{
	internal dttmgq ojbqwj;

	/// <summary>
	/// Widths indexed by character code, filled by the loop in LoadMetrics; slots the loop skips
	/// keep their default value.
	/// </summary>
	public int[] ojbqwk;

	public dttmgp(string key, string fontName, int fontIndex, dttmgq fontFile, dttmii options)
		: base(key)
	{
		ojbqwj = fontFile;
		hhpcwe = fontName;
		LoadMetrics();
	}

	public dttmgp(string key, dttmiu source)
		: base(key)
	{
		ojbqwj = source.iyrcds.edsjhp;
		hhpcwe = source.iyrcds;
		LoadMetrics();
	}

	internal dttmgp(string key, string fontName, byte[] fontData)
		: base(key)
	{
		ojbqwj = new dttmgq(fontData, fontName);
		// The name is rebuilt only when it contains a marker string and the font supplies a
		// non-empty xojgpg; the new name is an optional prefix plus xojgpg, followed by xojgph if
		// that is present.
		if (fontName.Contains(dttmlo.bbcvlm("", 57561)) && ojbqwj.ebrioy != null && ojbqwj.ebrioy.xojgpg.Length != 0)
		{
			string prefix = string.Empty;
			// The prefix is kept only when the searched character sits exactly at the given
			// position; otherwise it stays empty.
			if (fontName.IndexOf((char)dttmln.egwpxv(101)) == dttmln.egwpxv(34))
			{
				prefix = fontName.Substring(dttmln.egwpxv(0), dttmln.egwpxv(34));
			}
			fontName = prefix + dttmlo.bbcvlm("", 58339) + ojbqwj.ebrioy.xojgpg;
			if (ojbqwj.ebrioy.xojgph.Length != 0)
			{
				fontName = fontName + dttmlo.bbcvlm("", 59885) + ojbqwj.ebrioy.xojgph;
			}
		}
		hhpcwe = fontName;
		LoadMetrics();
	}

	public override bool hhpcwe => ojbqwj.ebripd.dvkdxl;

	public override bool hhpcwf => ojbqwj.ebripd.dvkdxm;

	private void LoadMetrics()
	{
		hhpcwd = (int)ojbqwj.ebripe.xojgqx;
		hhpcwi = ojbqwj.ebripe.xojgqz;
		hhpcws = dttmln.egwpxv(0);
		hhpcwd = (int)ojbqwj.ebripa.xojgng;
		hhpcwf = (int)ojbqwj.ebripa.xojgni;
		hhpcwe = (int)ojbqwj.ebripa.xojgnh;
		hhpcwg = (int)ojbqwj.ebripa.xojgnj;
		hhpcwl = ojbqwj.ebripa.xojgnd;
		hhpcwj = (int)ojbqwj.ebripd.xojgpz;
		hhpcwh = (int)ojbqwj.ebripe.xojgqy;
		bool hasTypoAscender = ojbqwj.ebripd.xojgqk != 0;
		if (hasTypoAscender)
		{
			hhpcwk = (int)ojbqwj.ebripd.xojgpy;
		}
		bool typoMetricsZero = !hasTypoAscender && ojbqwj.ebripd.xojgql == 0 && ojbqwj.ebripd.xojgqm == dttmln.egwpxv(0);
		// The typo-labelled values are used only when a bit of xojgqh is set and the values are
		// not all zero; otherwise the ebripb values are used, widened by the win values when the
		// typo values are not all zero.
		bool useTypoMetrics = (uint)(ojbqwj.ebripd.xojgqh & dttmln.egwpxv(44)) > (uint)dttmln.egwpxv(0);
		if (!typoMetricsZero && useTypoMetrics)
		{
			int typoAscender = ojbqwj.ebripd.xojgqk;
			int typoDescender = ojbqwj.ebripd.xojgql;
			int typoLineGap = ojbqwj.ebripd.xojgqm;
			// For example, ascender 800, descender -200 and gap 90 give hhpcwo 890, hhpcwp 200 and
			// hhpcwt 1090, so hhpcwq becomes 0.
			hhpcwo = typoAscender + typoLineGap;
			hhpcwp = -typoDescender;
			hhpcwt = typoAscender + typoLineGap - typoDescender;
		}
		else
		{
			int ascender = ojbqwj.ebripb.xojgnp;
			int descender = Math.Abs(ojbqwj.ebripb.xojgnq);
			int lineGap = Math.Max((short)dttmln.egwpxv(0), ojbqwj.ebripb.xojgnr);
			if (!typoMetricsZero)
			{
				int winAscent = ojbqwj.ebripd.xojgqn;
				int winDescent = Math.Abs((int)ojbqwj.ebripd.xojgqo);
				hhpcwo = winAscent;
				hhpcwp = winDescent;
				// Total height is the larger of the two sums: ascender 750, descender 250, gap 0
				// and win values 900/300 give max(1000, 1200) = 1200.
				hhpcwt = Math.Max(lineGap + ascender + descender, winAscent + winDescent);
			}
			else
			{
				hhpcwo = ascender;
				hhpcwp = descender;
				hhpcwt = ascender + descender + lineGap;
			}
		}
		int ascentDescent = hhpcwo + hhpcwp;
		// hhpcwq is whatever remains of the total height after ascent plus descent.
		hhpcwq = hhpcwt - ascentDescent;
		// Both fields are taken from the table only when its xojgmv reaches the threshold and the
		// field is non-zero; otherwise they are derived from hhpcwo.
		if (ojbqwj.ebripd.xojgmv >= dttmln.egwpxv(5) && ojbqwj.ebripd.xojgqs != 0)
		{
			hhpcwm = ojbqwj.ebripd.xojgqs;
		}
		else
		{
			hhpcwm = hhpcwo;
		}
		if (ojbqwj.ebripd.xojgmv >= dttmln.egwpxv(5) && ojbqwj.ebripd.xojgqr != 0)
		{
			hhpcwn = ojbqwj.ebripd.xojgqr;
		}
		else
		{
			hhpcwn = (int)(dttmln.agaq(156) * hhpcwo);
		}
		Encoding encoding = dttmce.hytuqy;
		byte[] buffer = new byte[dttmln.egwpxv(19)];
		bool symbolic = ojbqwj.ebriou.xojgmx;
		ojbqwk = new int[dttmln.egwpxv(19)];
		// Each visited code is decoded with dttmce.hytuqy, and a different decoded character
		// replaces the code; symbolic fonts then OR in masked bits of xojgqi before the width
		// lookup.
		for (int i = dttmln.egwpxv(0); i < dttmln.egwpxv(19); i += dttmln.egwpxv(2))
		{
			buffer[i] = (byte)i;
			char c = (char)i;
			string text = encoding.GetString(buffer, i, dttmln.egwpxv(2));
			if (text.Length != 0 && text[dttmln.egwpxv(0)] != c)
			{
				c = text[dttmln.egwpxv(0)];
			}
			if (symbolic)
			{
				c = (char)(c | ojbqwj.ebripd.xojgqi & dttmln.egwpxv(175));
			}
			int glyphIndex = qxkbfx(c);
			ojbqwk[i] = qxkbfx(glyphIndex);
		}
	}

	internal int qxkbfx(double value)
	{
		// Scales value by agaq(153) per font unit, using xojgnd as the units per em, and rounds
		// the result.
		return (int)Math.Round(value * dttmln.agaq(153) / (double)ojbqwj.ebripa.xojgnd);
	}

	public int qxkbfx(int glyphIndex)
	{
		int glyphCount = ojbqwj.ebripb.xojgoe;
		// Out-of-range indices are remapped rather than rejected; negative indices are not
		// checked.
		if (glyphIndex >= glyphCount)
		{
			glyphIndex = glyphCount - dttmln.egwpxv(2);
		}
		int advance = ojbqwj.ebripc.xojgoh[glyphIndex].xojgof;
		int unitsPerEm = ojbqwj.ebripa.xojgnd;
		// When units per em already match the target scale, the advance is returned unchanged;
		// otherwise the integer multiply-then-divide truncates toward zero.
		if (unitsPerEm == dttmln.egwpxv(42))
		{
			return advance;
		}
		return advance * dttmln.egwpxv(42) / unitsPerEm;
	}

	public int qxkbfy(char character)
	{
		int glyphIndex = qxkbfx(character);
		return qxkbfx(glyphIndex);
	}

	/// <summary>
	/// Uses the same remapping but returns a fractional width in font-size units: advance 1024 at
	/// 2048 units per em and size 12 gives 6.0.
	/// </summary>
	public double qxkbfx(int glyphIndex, double fontSize)
	{
		int glyphCount = ojbqwj.ebripb.xojgoe;
		if (glyphIndex >= glyphCount)
		{
			glyphIndex = glyphCount - dttmln.egwpxv(2);
		}
		int unitsPerEm = ojbqwj.ebripa.xojgnd;
		return ojbqwj.ebripc.xojgoh[glyphIndex].xojgof * fontSize / unitsPerEm;
	}

	/// <summary>
	/// Returns the advance in raw font units, without scaling.
	/// </summary>
	public int qxkbfy(int glyphIndex)
	{
		ushort glyphCount = ojbqwj.ebripb.xojgoe;
		if (glyphIndex >= glyphCount)
		{
			glyphIndex = glyphCount - dttmln.egwpxv(2);
		}
		return ojbqwj.ebripc.xojgoh[glyphIndex].xojgof;
	}
}
