/*
 * Builds the metrics of a font wrapper from its parsed tables. Each constructor sets the wrapped
 * font and name, then runs LoadMetrics. That method derives the vertical extents and line spacing,
 * and precomputes widths for the first character codes. A width lookup chains three methods:
 * tkkigz(char) maps a character to a glyph through segment arrays, tkkiha(int) reads the glyph's
 * advance in font units, and tkkigz(double) rescales that value by units per em.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed partial class jydave : jydauz
	{
		internal jydavf mxwsom;

		public int[] mxwson;

		internal jydave(string name, string baseFont, byte[] fontData)
			: base(name)
		{
			mxwsom = new jydavf(fontData, baseFont);
			// The name is rebuilt only when the base font contains the marker and stgyqu is not
			// empty. The result is an optional prefix, a separator and stgyqu, plus a second
			// separator and stgyqv when that is not empty.
			if (baseFont.Contains(jydelf.pobmof(394591)) && mxwsom.mvbjpe != null && mxwsom.mvbjpe.stgyqu.Length != 0)
			{
				string prefix = string.Empty;
				// The prefix is kept only when the given character sits at exactly that index, so
				// any tag before it survives the rename.
				if (baseFont.IndexOf((char)jydelg.pobmof(98)) == jydelg.pobmof(32))
				{
					prefix = baseFont.Substring(jydelg.pobmof(0), jydelg.pobmof(32));
				}
				baseFont = string.Concat(prefix, jydelf.pobmof(394581), mxwsom.mvbjpe.stgyqu);
				if (mxwsom.mvbjpe.stgyqv.Length != 0)
				{
					baseFont = string.Concat(baseFont, jydelf.pobmof(394579), mxwsom.mvbjpe.stgyqv);
				}
			}
			ngcawm = baseFont;
			LoadMetrics();
		}

		public jydave(string name, jydaya source)
			: base(name)
		{
			mxwsom = source.efbbvm.bhsxym;
			ngcawm = source.Name;
			LoadMetrics();
		}

		public jydave(string name, string baseFont, jydawp descriptor, jydavf font, jydaxn settings)
			: base(name)
		{
			mxwsom = font;
			ngcawm = baseFont;
			LoadMetrics();
		}

		private void LoadMetrics()
		{
			ngcawl = mxwsom.mvbjpk.stgysl;
			ngcawt = mxwsom.mvbjpj.stgyrm;
			ngcaxb = mxwsom.mvbjpg.stgyov;
			ngcawr = jydelg.pobmof(0);
			ngcaxa = mxwsom.mvbjpg.stgyox;
			ngcawz = mxwsom.mvbjpg.stgyou;
			ngcawy = mxwsom.mvbjpg.stgyow;
			ngcaws = mxwsom.mvbjpj.stgyrn;
			ngcawu = mxwsom.mvbjpk.stgysm;
			ngcaww = mxwsom.mvbjpg.stgyor;
			ngcawv = mxwsom.mvbjpk.stgysn;
			// Typo metrics count as absent when stgyry, stgyrz and stgysa are all zero. They are
			// used only when they are present and a flag bit of stgyrv is set.
			bool noTypoMetrics = mxwsom.mvbjpj.stgyry == 0 && mxwsom.mvbjpj.stgyrz == 0 && mxwsom.mvbjpj.stgysa == jydelg.pobmof(0);
			bool useTypoMetrics = (mxwsom.mvbjpj.stgyrv & jydelg.pobmof(64)) != jydelg.pobmof(0);
			if (!noTypoMetrics && useTypoMetrics)
			{
				int ascender = mxwsom.mvbjpj.stgyry;
				int descender = mxwsom.mvbjpj.stgyrz;
				int lineGap = mxwsom.mvbjpj.stgysa;
				// In this branch the descender is subtracted, so a negative stored value becomes a
				// positive descent. For example, ascender 800, descender -200 and gap 100 give
				// ascent 900, descent 200 and line height 1100.
				ngcawl = ascender + lineGap;
				ngcawn = -descender;
				ngcawq = ascender + lineGap - descender;
			}
			else
			{
				int ascender = mxwsom.mvbjph.stgypd;
				int descender = Math.Abs(mxwsom.mvbjph.stgype);
				int lineGap = Math.Max((short)jydelg.pobmof(0), mxwsom.mvbjph.stgypf);
				// When typo metrics exist but are not selected, the win values set the extents.
				// The line height is then the larger sum: ascender 800, descender 200 and gap 90
				// against win values 1000 and 300 give 1300.
				if (!noTypoMetrics)
				{
					int winAscent = mxwsom.mvbjpj.stgysb;
					int winDescent = Math.Abs((int)mxwsom.mvbjpj.stgysc);
					ngcawl = winAscent;
					ngcawn = winDescent;
					ngcawq = Math.Max(lineGap + ascender + descender, winAscent + winDescent);
				}
				else
				{
					ngcawl = ascender;
					ngcawn = descender;
					ngcawq = ascender + descender + lineGap;
				}
			}
			// The gap is whatever line height remains beyond ascent plus descent. In the typo
			// example this is 1100 - (900 + 200) = 0.
			int height = ngcawl + ngcawn;
			ngcawp = ngcawq - height;
			// stgysg and stgysf are used only when stgyoj reaches the version threshold and the
			// value is non-zero. Otherwise the code falls back to the ascent or a fixed fraction
			// of it.
			if (mxwsom.mvbjpj.stgyoj >= jydelg.pobmof(2) && mxwsom.mvbjpj.stgysg != 0)
			{
				ngcawm = (int)mxwsom.mvbjpj.stgysg;
			}
			else
			{
				ngcawm = ngcawl;
			}
			if (mxwsom.mvbjpj.stgyoj >= jydelg.pobmof(2) && mxwsom.mvbjpj.stgysf != 0)
			{
				ngcawx = mxwsom.mvbjpj.stgysf;
			}
			else
			{
				ngcawx = (int)(jydelg.ayeg(173) * ngcawl);
			}
			// Each code is decoded through the encoding, and the decoded character replaces the
			// code when the two differ. Symbolic fonts also OR in masked bits of stgyrw before the
			// width lookup.
			Encoding encoding = jydaqc.dlfwpt;
			byte[] bytes = new byte[jydelg.pobmof(16)];
			bool isSymbolic = mxwsom.mvbjpa.stgyol;
			mxwson = new int[jydelg.pobmof(16)];
			for (int code = jydelg.pobmof(0); code < jydelg.pobmof(16); code += jydelg.pobmof(1))
			{
				bytes[code] = (byte)code;
				char character = (char)code;
				string text = encoding.GetString(bytes, code, jydelg.pobmof(1));
				if (text.Length != 0 && text[jydelg.pobmof(0)] != character)
				{
					character = text[jydelg.pobmof(0)];
				}
				if (isSymbolic)
				{
					character = (char)(character | mxwsom.mvbjpj.stgyrw & jydelg.pobmof(174));
				}
				mxwson[code] = tkkiha(character);
			}
		}

		/// <summary>
		/// Rescales a value by a fixed factor over units per em and rounds it to the nearest
		/// integer.
		/// </summary>
		internal int tkkigz(double value)
		{
			return (int)Math.Round(value * jydelg.ayeg(159) / mxwsom.mvbjpg.stgyor);
		}

		public int tkkigz(char character)
		{
			jydavl subtable = mxwsom.mvbjpa.stgyom;
			// The segment count is half of stgynz. The loop stops at the first segment whose end
			// value in stgyod is at or above the character.
			int segmentCount = subtable.stgynz / jydelg.pobmof(2);
			int segment = jydelg.pobmof(0);
			for (; segment < segmentCount; segment += jydelg.pobmof(1))
			{
				if (character <= subtable.stgyod[segment])
				{
					break;
				}
			}
			// A character below that segment's start in stgyoe has no glyph, so it maps to 0.
			if (character < subtable.stgyoe[segment])
			{
				return jydelg.pobmof(0);
			}
			// A segment with no range offset adds the delta from stgyof to the character, masked.
			if (subtable.stgyog[segment] == 0)
			{
				return (character + subtable.stgyof[segment]) & jydelg.pobmof(164);
			}
			// Otherwise the halved offset, plus the character's distance from the segment start,
			// minus the number of remaining segments, indexes stgyoi. A zero there means no glyph.
			int index = subtable.stgyog[segment] / jydelg.pobmof(2) + (character - subtable.stgyoe[segment]) - (segmentCount - segment);
			if (subtable.stgyoi[index] == 0)
			{
				return jydelg.pobmof(0);
			}
			return (subtable.stgyoi[index] + subtable.stgyof[segment]) & jydelg.pobmof(164);
		}

		public double tkkigz(int glyph, double size)
		{
			int count = mxwsom.mvbjph.stgyps;
			int unitsPerEm = mxwsom.mvbjpg.stgyor;
			// Indices at or past the glyph count are clamped to a fixed index below the count
			// before the metrics array is read.
			if (glyph >= count)
			{
				glyph = count - jydelg.pobmof(1);
			}
			return mxwsom.mvbjpi.stgypv[glyph].stgypt * size / unitsPerEm;
		}

		public int tkkiha(int glyph)
		{
			int count = mxwsom.mvbjph.stgyps;
			if (glyph >= count)
			{
				glyph = count - jydelg.pobmof(1);
			}
			return mxwsom.mvbjpi.stgypv[glyph].stgypt;
		}

		public int tkkiha(char character)
		{
			// Maps the character to a glyph, reads the glyph's advance, then rescales it through
			// tkkigz(double).
			int glyph = tkkigz(character);
			return tkkigz(tkkiha(glyph));
		}

		public override bool ngcawm
		{
			get
			{
				return mxwsom.mvbjpj.cfckwv;
			}
		}

		public override bool ngcawn
		{
			get
			{
				return mxwsom.mvbjpj.cfckww;
			}
		}
	}
}
