/*
 * Builds layout metrics and a table of widths for single-byte codes from a font parsed into
 * lvmuiq, and lets an existing lvmuis be used with another font. Each lvmuip constructor gets or
 * builds the lvmuiq and then calls the parameterless xsmqss, which fills the inherited metric
 * fields and edtfqu. A width lookup runs in three steps: xsmqss(char) maps a character to a glyph,
 * xsmqst(int) reads that glyph's advance, and xsmqss(double) scales the advance. lvmuio copies two
 * fields from its source in oddsan and writes through lvmujl using the source's data.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
	internal class lvmuio : lvmuis
	{
		/// <summary>
		/// The wrapped source's rbhrmv, read again by oddsan and oddsam after construction.
		/// </summary>
		private readonly lvmujm rbhrmt;

		public lvmuio(lvmuiq font, lvmuis source)
			: base(null, source.rbhrmv.ciomyn)
		{
			rbhrmu = font;
			rbhrmt = source.rbhrmv;
		}

		public override void oddsan()
		{
			// The base call runs first, so the two copied values below overwrite whatever it set.
			base.oddsan();
			rbhrmv.ciomyq = rbhrmt.ciomyq;
			rbhrmv.ciomyo = rbhrmt.ciomyo;
		}

		public override void oddsam(lvmujl writer)
		{
			// Output comes from the source's data, not from the font passed to the constructor.
			writer.xrnbbp(rbhrmt.ciomyr.rbhrmu.mkhcys.mbisel, rbhrmt.ciomyp, rbhrmt.jjlmcd);
		}
	}

	internal sealed partial class lvmuip : lvmuik
	{
		internal lvmuiq edtfqt;

		/// <summary>
		/// Filled by xsmqss with one entry per single-byte code; each entry is the scaled width of
		/// the character that code decodes to.
		/// </summary>
		public int[] edtfqu;

		public override bool hnfnnk
		{
			get
			{
				return edtfqt.tmrnoo.yvgygt;
			}
		}

		public override bool hnfnnl
		{
			get
			{
				return edtfqt.tmrnoo.yvgygu;
			}
		}

		public lvmuip(string id, string name, int number, lvmuiq font, lvmukg settings)
			: base(id)
		{
			edtfqt = font;
			ddpjno = name;
			xsmqss();
		}

		public lvmuip(string id, lvmukt source)
			: base(id)
		{
			try
			{
				edtfqt = source.cpclmy.aqjtaq;
				ddpjno = source.Name;
				xsmqss();
			}
			catch
			{
				GetType();
				throw;
			}
		}

		internal lvmuip(string id, string name, byte[] data)
			: base(id)
		{
			string text = default(string);
			try
			{
				edtfqt = new lvmuiq(data, name);
				// The name is rebuilt only if it contains the marker string and the parsed font
				// has a non-empty rbhrpv. If the checked character sits at the tested position,
				// the text before it is kept as a prefix.
				if (name.Contains(lvmxri.dykfqh(428608)) && edtfqt.tmrnoj != null && edtfqt.tmrnoj.rbhrpv.Length != 0)
				{
					text = string.Empty;
					if (name.IndexOf((char)lvmxrj.dykfqh(100)) == lvmxrj.dykfqh(30))
					{
						text = name.Substring(lvmxrj.dykfqh(0), lvmxrj.dykfqh(30));
					}
					name = text + lvmxri.dykfqh(428634) + edtfqt.tmrnoj.rbhrpv;
					if (edtfqt.tmrnoj.rbhrpw.Length != 0)
					{
						name += lvmxri.dykfqh(428628) + edtfqt.tmrnoj.rbhrpw;
					}
				}
				ddpjno = name;
				xsmqss();
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		private void xsmqss()
		{
			ddpjnn = edtfqt.tmrnop.rbhrrm;
			ddpjnn = edtfqt.tmrnol.rbhrnv;
			ddpjno = edtfqt.tmrnol.rbhrnw;
			ddpjnp = edtfqt.tmrnol.rbhrnx;
			ddpjnq = edtfqt.tmrnol.rbhrny;
			ddpjnr = edtfqt.tmrnop.rbhrrn;
			ddpjns = edtfqt.tmrnop.rbhrro;
			ddpjnt = edtfqt.tmrnoo.rbhrqo;
			ddpjnu = edtfqt.tmrnoo.rbhrqn;
			ddpjoc = lvmxrj.dykfqh(0);
			ddpjnv = edtfqt.tmrnol.rbhrns;
			int zeroMetrics;
			// metricsMissing is true only when all three rbhrqz, rbhrra and rbhrrb values are
			// zero.
			if (edtfqt.tmrnoo.rbhrqz == 0 && edtfqt.tmrnoo.rbhrra == 0)
			{
				zeroMetrics = ((edtfqt.tmrnoo.rbhrrb == lvmxrj.dykfqh(0)) ? 1 : 0);
			}
			else
			{
				zeroMetrics = lvmxrj.dykfqh(0);
			}
			bool metricsMissing = zeroMetrics != 0;
			bool useTypoMetrics = (uint)(edtfqt.tmrnoo.rbhrqw & lvmxrj.dykfqh(43)) > (uint)lvmxrj.dykfqh(0);
			// Example: with the flag bit set and values 800, -200 and 100, ddpjny is 900, ddpjnz
			// is 200 and ddpjod is 1100. This gives a height of 1100 and a leading of 0.
			if ((metricsMissing ? 1 : 0) == lvmxrj.dykfqh(0) && useTypoMetrics)
			{
				int typoAscender = edtfqt.tmrnoo.rbhrqz;
				int typoDescender = edtfqt.tmrnoo.rbhrra;
				int typoLineGap = edtfqt.tmrnoo.rbhrrb;
				ddpjny = typoAscender + typoLineGap;
				ddpjnz = -typoDescender;
				ddpjod = typoAscender + typoLineGap - typoDescender;
			}
			else
			{
				int ascender = edtfqt.tmrnom.rbhroe;
				int descender = Math.Abs(edtfqt.tmrnom.rbhrof);
				int lineGap = Math.Max((short)lvmxrj.dykfqh(0), edtfqt.tmrnom.rbhrog);
				// Example: win values 900/250 with tmrnom values 800/-200/90 give ddpjod =
				// max(1090, 1150) = 1150 and a leading of 0.
				if (!metricsMissing)
				{
					int winAscent = edtfqt.tmrnoo.rbhrrc;
					int winDescent = Math.Abs(edtfqt.tmrnoo.rbhrrd);
					ddpjny = winAscent;
					ddpjnz = winDescent;
					ddpjod = Math.Max(lineGap + ascender + descender, winAscent + winDescent);
				}
				else
				{
					ddpjny = ascender;
					ddpjnz = descender;
					ddpjod = ascender + descender + lineGap;
				}
			}
			int height = ddpjny + ddpjnz;
			int leading = ddpjod - height;
			ddpjoa = leading;
			// rbhrrh and rbhrrg are used only when rbhrnk reaches the threshold and the value is
			// non-zero. Otherwise they fall back to ddpjny, which is scaled for ddpjnx.
			if (edtfqt.tmrnoo.rbhrnk >= lvmxrj.dykfqh(7) && edtfqt.tmrnoo.rbhrrh != 0)
			{
				ddpjnw = edtfqt.tmrnoo.rbhrrh;
			}
			else
			{
				ddpjnw = ddpjny;
			}
			if (edtfqt.tmrnoo.rbhrnk >= lvmxrj.dykfqh(7) && edtfqt.tmrnoo.rbhrrg != 0)
			{
				ddpjnx = edtfqt.tmrnoo.rbhrrg;
			}
			else
			{
				ddpjnx = (int)(lvmxrj.aybw(173) * ddpjny);
			}
			Encoding encoding = lvmudv.hlcphn;
			byte[] bytes = new byte[lvmxrj.dykfqh(15)];
			bool symbolic = edtfqt.tmrnof.rbhrnm;
			edtfqu = new int[lvmxrj.dykfqh(15)];
			int code;
			// Each code is decoded with lvmudv.hlcphn, and the decoded character replaces the raw
			// code when the two differ. For symbolic fonts, masked bits of rbhrqx are ORed in
			// before the width is looked up.
			for (code = lvmxrj.dykfqh(0); code < lvmxrj.dykfqh(15); code += lvmxrj.dykfqh(1))
			{
				bytes[code] = (byte)code;
				string decoded = encoding.GetString(bytes, code, lvmxrj.dykfqh(1));
				char character = (char)code;
				if (decoded.Length > 0 && decoded[lvmxrj.dykfqh(0)] != character)
				{
					character = decoded[lvmxrj.dykfqh(0)];
				}
				if (symbolic)
				{
					character = (char)(character | (edtfqt.tmrnoo.rbhrqx & lvmxrj.dykfqh(175)));
				}
				edtfqu[code] = xsmqst(character);
			}
		}

		internal int xsmqss(double value)
		{
			// Converts font units to an integer by scaling with a fixed factor over units per em
			// and rounding.
			return (int)Math.Round(value * lvmxrj.aybw(159) / (double)edtfqt.tmrnol.rbhrns);
		}

		public int xsmqss(char character)
		{
			try
			{
				lvmuiu cmap = edtfqt.tmrnof.rbhrnn;
				int segmentCount = cmap.rbhrna / lvmxrj.dykfqh(7);
				int segment;
				// Finds the first segment whose upper bound (rbhrne) is at or above the character.
				// A character below that segment's lower bound (rbhrnf) maps to glyph 0.
				for (segment = lvmxrj.dykfqh(0); segment < segmentCount; segment += lvmxrj.dykfqh(1))
				{
					if (character <= cmap.rbhrne[segment])
					{
						break;
					}
				}
				if (character < cmap.rbhrnf[segment])
				{
					return lvmxrj.dykfqh(0);
				}
				if (cmap.rbhrnh[segment] == 0)
				{
					// A zero offset means the glyph is the character plus the segment delta,
					// masked. Otherwise the offset indexes into rbhrnj, and a zero entry there
					// also yields glyph 0.
					return (character + cmap.rbhrng[segment]) & lvmxrj.dykfqh(165);
				}
				int index = cmap.rbhrnh[segment] / lvmxrj.dykfqh(7) + (character - cmap.rbhrnf[segment]) - (segmentCount - segment);
				if (cmap.rbhrnj[index] == 0)
				{
					return lvmxrj.dykfqh(0);
				}
				return (cmap.rbhrnj[index] + cmap.rbhrng[segment]) & lvmxrj.dykfqh(165);
			}
			catch
			{
				GetType();
				throw;
			}
		}

		public int xsmqst(char character)
		{
			int glyph = xsmqss(character);
			// Chains the steps: glyph lookup, then advance in font units, then scaling and
			// rounding through xsmqss(double).
			return xsmqss(xsmqst(glyph));
		}

		public double xsmqss(int glyphIndex, double size)
		{
			try
			{
				int metricsCount = edtfqt.tmrnom.rbhrot;
				int unitsPerEm = edtfqt.tmrnol.rbhrns;
				// Glyph indexes past the metrics count are clamped to the last entry, which then
				// supplies their advance.
				if (glyphIndex >= metricsCount)
				{
					glyphIndex = metricsCount - lvmxrj.dykfqh(1);
				}
				return edtfqt.tmrnon.rbhrow[glyphIndex].rbhrou * size / (double)unitsPerEm;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}

		public int xsmqst(int glyphIndex)
		{
			try
			{
				ushort metricsCount = edtfqt.tmrnom.rbhrot;
				if (glyphIndex >= metricsCount)
				{
					glyphIndex = metricsCount - lvmxrj.dykfqh(1);
				}
				return edtfqt.tmrnon.rbhrow[glyphIndex].rbhrou;
			}
			catch (Exception)
			{
				GetType();
				throw;
			}
		}
	}
}
