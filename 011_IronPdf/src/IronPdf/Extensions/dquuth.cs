/*
 * Wraps a font that is either parsed from raw bytes or taken from another source, stores its name
 * in vlsoce, and calls oqckaf from every constructor. The width helpers read per-glyph values from
 * vluxbg.htykdz. Any glyph index at or past the count in vluxbf is clamped to the last glyph.
 * oqckai scales the value by size divided by vluxbe.htykcv, oqckaj rescales it to a fixed unit,
 * and oqckak returns it raw.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class dquuth : dquutc
	{
		internal dquuti vjtxxj;

		public int[] vjtxxk;

		internal dquuth(string key, string fontName, byte[] fontData)
			: base(key)
		{
			vjtxxj = new dquuti(fontData, fontName);
			// When the name contains the marker string and vluxbc has a non-empty htykey, the name
			// is rebuilt from htykey, with htykez appended if that is non-empty. The leading
			// prefix is kept only when a specific character sits at a fixed index.
			if (fontName.Contains(dquyji.rdaihe(594002)) && vjtxxj.vluxbc != null && vjtxxj.vluxbc.htykey.Length != 0)
			{
				string prefix = string.Empty;
				if (fontName.IndexOf((char)dquyjj.rdaihh(101)) == dquyjj.rdaihh(32))
				{
					prefix = fontName.Substring(dquyjj.rdaihh(0), dquyjj.rdaihh(32));
				}
				fontName = prefix + dquyji.rdaihe(593992) + vjtxxj.vluxbc.htykey;
				if (vjtxxj.vluxbc.htykez.Length != 0)
				{
					fontName = fontName + dquyji.rdaihe(593998) + vjtxxj.vluxbc.htykez;
				}
			}
			vlsoce = fontName;
			oqckaf();
		}

		public dquuth(string key, dquuwd source)
			: base(key)
		{
			vjtxxj = source.fmpgiz.hmtnnp;
			vlsoce = source.Name;
			oqckaf();
		}

		public dquuth(string key, string fontName, dquuus encoding, dquuti font, dquuvq descriptor)
			: base(key)
		{
			vjtxxj = font;
			vlsoce = fontName;
			oqckaf();
		}

		internal int oqckag(double value)
		{
			return (int)System.Math.Round(value * dquyjj.rdaihk(161) / vjtxxj.vluxbe.htykcv);
		}

		public double oqckai(int glyph, double size)
		{
			int count = vjtxxj.vluxbf.htykdw;
			int unitsPerEm = vjtxxj.vluxbe.htykcv;
			if (glyph >= count)
			{
				glyph = count - dquyjj.rdaihh(1);
			}
			return vjtxxj.vluxbg.htykdz[glyph].htykdx * size / unitsPerEm;
		}

		public int oqckaj(int glyph)
		{
			int count = vjtxxj.vluxbf.htykdw;
			int unitsPerEm = vjtxxj.vluxbe.htykcv;
			if (glyph >= count)
			{
				glyph = count - dquyjj.rdaihh(1);
			}
			int width = vjtxxj.vluxbg.htykdz[glyph].htykdx;
			// Skipping the rescale when units already match keeps the exact width, because the
			// integer division below truncates.
			if (unitsPerEm == dquyjj.rdaihh(61))
			{
				return width;
			}
			return width * dquyjj.rdaihh(61) / unitsPerEm;
		}

		public int oqckak(int glyph)
		{
			int count = vjtxxj.vluxbf.htykdw;
			if (glyph >= count)
			{
				glyph = count - dquyjj.rdaihh(1);
			}
			return vjtxxj.vluxbg.htykdz[glyph].htykdx;
		}

		public int oqckal(char character)
		{
			int glyph = oqckah(character);
			return oqckaj(glyph);
		}

		public override bool vlsocx
		{
			get
			{
				return vjtxxj.vluxbh.jsstvj;
			}
		}

		public override bool vlsocy
		{
			get
			{
				return vjtxxj.vluxbh.jsstvk;
			}
		}
	}
}
