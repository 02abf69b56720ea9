/*
 * Writes an embedded font as a chain of linked objects and answers per-code glyph and width
 * queries. yvvwjr drives the output: it sorts the used glyph entries by their slot-0 code and
 * builds an optional bit set. It then writes the font program (subset or whole), the descriptor,
 * the descendant font, the optional ToUnicode stream and finally the top-level font into the
 * reference the caller already holds. Each child object is written first so that its returned
 * reference can be embedded in its parent. The lookup and width methods share yvvwjy, which picks
 * a glyph table and filters codes by their high bits.
 */
using System;
using System.Collections;
using System.Text;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Doubles as the IComparer passed to Array.Sort in yvvwjr, so one instance both writes the
	/// font and orders its glyph entries.
	/// </summary>
	internal sealed class mumefs : mumefq, IComparer
	{
		
		/// <summary>
		/// Single-bit masks from most to least significant, indexed by the code remainder when the
		/// bit set is filled in yvvwjr.
		/// </summary>
		private static readonly byte[] BitMasks = new byte[8]
		{
			128,
			64,
			32,
			16,
			8,
			4,
			2,
			1
		};

		
		/// <summary>
		/// When true, every code reports the same constant width and the descendant font gets no
		/// width list.
		/// </summary>
		private readonly bool isFixedWidth;

		
		/// <summary>
		/// Expects glyphs sorted ascending by slot 0, as yvvwjr supplies them, because the width
		/// list groups runs of consecutive codes.
		/// </summary>
		private mumecj CreateDescendantFont(mumeda descriptor, string baseName, object[] glyphs)
		{
			mumecj font = new mumecj(mumedg.jmelsw);
			// The name gets the extra suffix and gloyma only in the gloyob branch, matching the
			// name CreateType0Font builds for the same case.
			if (gloyob)
			{
				font.tbnhce(mumedg.jmempn, mumedg.jmelzb);
				font.tbnhce(mumedg.jmelxk, new mumedg(string.Concat(baseName, gloyok, mumfwt.eyypbu("", 61334), gloyma)));
			}
			else
			{
				font.tbnhce(mumedg.jmempn, mumedg.jmelzc);
				font.tbnhce(mumedg.jmelxk, new mumedg(string.Concat(baseName, gloyok)));
			}
			font.tbnhce(mumedg.jmemec, descriptor);
			if (!gloyob)
			{
				font.tbnhce(mumedg.jmelzf, mumedg.jmemgb);
			}
			mumecj systemInfo = new mumecj();
			systemInfo.tbnhce(mumedg.jmemmu, new mumeer(mumfwt.eyypbu("", 59999)));
			systemInfo.tbnhce(mumedg.jmemkk, new mumeer(mumfwt.eyypbu("", 63192)));
			systemInfo.tbnhce(mumedg.jmempo, new mumedj(mumfwq.eyypbk(0)));
			font.tbnhce(mumedg.jmelze, systemInfo);
			// Fixed-width fonts return here, before the default-width entry and the width list are
			// added.
			if (isFixedWidth)
			{
				return font;
			}
			// This default width is the same constant tested below; glyphs with exactly this width
			// are left out of the list because the default already covers them.
			font.tbnhce(mumedg.jmemcc, new mumedj(mumfwq.eyypbk(149)));
			StringBuilder widths = new StringBuilder(mumfwt.eyypbu("", 59905));
			int lastCid = mumfwq.eyypbk(195);
			bool first = mumfwq.eyypbk(1) != 0;
			for (int index = mumfwq.eyypbk(0); index < glyphs.Length; index += mumfwq.eyypbk(1))
			{
				int[] glyph = (int[])glyphs[index];
				if (glyph[mumfwq.eyypbk(1)] == mumfwq.eyypbk(149))
				{
					// A skipped glyph does not update lastCid, so the next glyph that is kept
					// always opens a new group, even if its code is adjacent.
					continue;
				}
				int cid = glyph[mumfwq.eyypbk(0)];
				// A code that does not follow the previous one starts a new group: a separator
				// (except before the first group), then the code and its width. An adjacent code
				// only appends its width to the open group.
				if (cid != lastCid + mumfwq.eyypbk(1))
				{
					if (!first)
					{
						widths.Append((char)mumfwq.eyypbk(137));
					}
					first = mumfwq.eyypbk(0) != 0;
					widths.Append(cid).Append((char)mumfwq.eyypbk(135)).Append(glyph[mumfwq.eyypbk(1)]);
				}
				else
				{
					widths.Append((char)mumfwq.eyypbk(38)).Append(glyph[mumfwq.eyypbk(1)]);
				}
				lastCid = cid;
			}
			// The width entry is attached only when the builder has grown past this length
			// threshold.
			if (widths.Length > mumfwq.eyypbk(1))
			{
				widths.Append(mumfwt.eyypbu("", 60401));
				font.tbnhce(mumedg.jmemss, new mumede(widths.ToString()));
			}
			return font;
		}

		
		/// <summary>
		/// Takes the descendant as a reference wrapped in a one-element array; toUnicode is
		/// attached only when non-null, since CreateToUnicode returns null for an empty glyph set.
		/// </summary>
		private mumecj CreateType0Font(mumeda descendantFont, string baseName, mumeda toUnicode)
		{
			mumecj font = new mumecj(mumedg.jmelsw);
			font.tbnhce(mumedg.jmempn, mumedg.jmemrk);
			if (gloyob)
			{
				font.tbnhce(mumedg.jmelxk, new mumedg(baseName + gloyok + mumfwt.eyypbu("", 63396) + gloyma));
			}
			else
			{
				font.tbnhce(mumedg.jmelxk, new mumedg(baseName + gloyok));
			}
			font.tbnhce(mumedg.jmemcn, new mumedg(gloyma));
			font.tbnhce(mumedg.jmembb, new mumebq((mumedl)descendantFont));
			if (toUnicode != null)
			{
				font.tbnhce(mumedg.jmemqt, toUnicode);
			}
			return font;
		}

		
		/// <summary>
		/// Returns null for no glyphs. Otherwise it emits entries in blocks of at most eyypbk(48),
		/// each preceded by its entry count.
		/// </summary>
		private mumeeq CreateToUnicode(object[] glyphs)
		{
			if (glyphs.Length == 0)
			{
				return null;
			}
			StringBuilder stringBuilder = new StringBuilder(mumfwt.eyypbu("", 61854));
			int remaining = mumfwq.eyypbk(0);
			for (int index = mumfwq.eyypbk(0); index < glyphs.Length; index += mumfwq.eyypbk(1))
			{
				// When the current block is used up, the previous one is closed (except at the
				// start) and a new count is taken from whatever remains, so the last block may be
				// shorter.
				if (remaining == 0)
				{
					if (index != 0)
					{
						stringBuilder.Append(mumfwt.eyypbu("", 58662));
					}
					remaining = Math.Min(mumfwq.eyypbk(48), glyphs.Length - index);
					stringBuilder.Append(remaining).Append(mumfwt.eyypbu("", 58720));
				}
				remaining -= mumfwq.eyypbk(1);
				int[] glyph = (int[])glyphs[index];
				string code = yvvwjo(glyph[mumfwq.eyypbk(0)]);
				// Each entry repeats the slot-0 code as both start and end of a one-code range,
				// then gives the code from slot 6, all formatted by yvvwjo.
				stringBuilder.Append(code).Append(code).Append(yvvwjo(glyph[mumfwq.eyypbk(6)])).Append((char)mumfwq.eyypbk(17));
			}
			stringBuilder.Append(mumfwt.eyypbu("", 59855));
			mumeeq mumeeq = new mumeeq(mumecm.dwluiq(stringBuilder.ToString(), null));
			mumeeq.imndit(gloylw);
			return mumeeq;
		}

		
		internal override byte[] yvvwjq(string name)
		{
			return null;
		}

		
		internal override byte[] yvvwjq(int code)
		{
			return null;
		}

		
		/// <summary>
		/// Codes below the threshold become one two-digit padded unit. Larger codes are rebased,
		/// then split into a quotient part and a remainder part, each offset and padded separately.
		/// </summary>
		internal static string yvvwjo(int code)
		{
			if (code < mumfwq.eyypbk(217))
			{
				return string.Concat(mumfwt.eyypbu("", 60445), Convert.ToString(code, mumfwq.eyypbk(37)).PadLeft(mumfwq.eyypbk(2), (char)mumfwq.eyypbk(98)), mumfwt.eyypbu("", 59704));
			}
			code -= mumfwq.eyypbk(217);
			int high = code / mumfwq.eyypbk(52) + mumfwq.eyypbk(3554);
			int low = code % mumfwq.eyypbk(52) + mumfwq.eyypbk(3555);
			return string.Concat(mumfwt.eyypbu("", 63431), Convert.ToString(high, mumfwq.eyypbk(37)).PadLeft(mumfwq.eyypbk(2), (char)mumfwq.eyypbk(98)), Convert.ToString(low, mumfwq.eyypbk(37)).PadLeft(mumfwq.eyypbk(2), (char)mumfwq.eyypbk(98)), mumfwt.eyypbu("", 61933));
		}

		
		internal override void yvvwjr(mumeez writer, mumeda fontReference, object[] arguments)
		{
			// arguments[0] must be the Hashtable of used glyph entries; its values are copied and
			// sorted, while the table itself goes to vqklvx and the subsetters.
			Hashtable usedGlyphs = (Hashtable)arguments[mumfwq.eyypbk(0)];
			vqklvx(usedGlyphs, mumfwq.eyypbk(1) != 0, gloymf);
			ArrayList glyphList = new ArrayList();
			foreach (object glyph in usedGlyphs.Values)
			{
				glyphList.Add(glyph);
			}
			object[] glyphs = glyphList.ToArray();
			Array.Sort(glyphs, this);
			mumeda cidSetReference = null;
			// The code bit set is built only for these two writer settings.
			if (writer.pcpsnz == mumfwq.eyypbk(7) || writer.pcpsnz == mumfwq.eyypbk(2))
			{
				mumeeq cidSet;
				if (glyphs.Length == 0)
				{
					byte[] data = new byte[mumfwq.eyypbk(1)];
					data[mumfwq.eyypbk(0)] = (byte)mumfwq.eyypbk(41);
					cidSet = new mumeeq(data);
				}
				else
				{
					// The array is sized from the last entry's code, which is the largest only
					// because the array was sorted just above.
					byte[] bits = new byte[((int[])glyphs[glyphs.Length - mumfwq.eyypbk(1)])[mumfwq.eyypbk(0)] / mumfwq.eyypbk(8) + mumfwq.eyypbk(1)];
					for (int i = mumfwq.eyypbk(0); i < glyphs.Length; i += mumfwq.eyypbk(1))
					{
						int cid = ((int[])glyphs[i])[mumfwq.eyypbk(0)];
						bits[cid / mumfwq.eyypbk(8)] |= BitMasks[cid % mumfwq.eyypbk(8)];
					}
					cidSet = new mumeeq(bits);
					cidSet.imndit(gloylw);
				}
				cidSetReference = writer.gwcjxj(cidSet).vqihjl;
			}
			mumedl fontStream;
			mumeda fontFileReference;
			if (gloyob)
			{
				byte[] fontData = vqklwh();
				// The gloyob program is subset only when subsetting is on or gloymg is set;
				// otherwise the raw bytes from vqklwh are embedded.
				if (gloymf || gloymg != null)
				{
					mumeaf subsetter = new mumeaf(new mumefi(fontData), usedGlyphs);
					fontData = subsetter.ncuevj(subsetter.rjhxfe()[mumfwq.eyypbk(0)]);
				}
				fontStream = new mumeaa.onbunt(fontData, mumfwt.eyypbu("", 58193), gloylw);
				fontFileReference = writer.gwcjxj(fontStream).vqihjl;
			}
			else
			{
				byte[] fontData;
				// The other branch subsets through mumefr when subsetting is on or gloyoh is
				// non-zero; otherwise it embeds vqklwb's bytes with their single length.
				if (gloymf || gloyoh != 0)
				{
					fontData = new mumefr(gloyoj, new mumefi(gloyou), usedGlyphs, gloyoh, mumfwq.eyypbk(0) != 0, mumfwq.eyypbk(0) != 0).uwsajq();
				}
				else
				{
					fontData = vqklwb();
				}
				int[] lengths = new int[mumfwq.eyypbk(1)];
				lengths[mumfwq.eyypbk(0)] = fontData.Length;
				fontStream = new mumeaa.onbunt(fontData, lengths, gloylw);
				fontFileReference = writer.gwcjxj(fontStream).vqihjl;
			}
			string subsetPrefix = string.Empty;
			// The subset prefix is empty unless subsetting is on, and the same prefix goes into
			// the descriptor, the descendant and the top-level names.
			if (gloymf)
			{
				subsetPrefix = mumeaa.sfgusm();
			}
			mumecj descriptor = vqklwa(fontFileReference, subsetPrefix, cidSetReference);
			mumeda descriptorReference = writer.gwcjxj(descriptor).vqihjl;
			mumedl descendantFont = CreateDescendantFont(descriptorReference, subsetPrefix, glyphs);
			mumeda descendantReference = writer.gwcjxj(descendantFont).vqihjl;
			mumedl toUnicode = CreateToUnicode(glyphs);
			mumeda toUnicodeReference = null;
			if (toUnicode != null)
			{
				toUnicodeReference = writer.gwcjxj(toUnicode).vqihjl;
			}
			mumedl type0Font = CreateType0Font(descendantReference, subsetPrefix, toUnicodeReference);
			// The top-level font goes into the reference the caller passed in rather than a new
			// one, so existing references to it stay valid.
			writer.gwcjxl(type0Font, fontReference);
		}

		
		public override bool yvvwjs(int code)
		{
			return yvvwjy(code) != null;
		}

		
		/// <summary>
		/// Orders glyph entries ascending by slot 0. A null or non-int[] argument throws from the
		/// cast or the indexing.
		/// </summary>
		public int Compare(object o1, object o2)
		{
			int left = ((int[])o1)[mumfwq.eyypbk(0)];
			int right = ((int[])o2)[mumfwq.eyypbk(0)];
			if (left < right)
			{
				return -1;
			}
			if (left == right)
			{
				return mumfwq.eyypbk(0);
			}
			return mumfwq.eyypbk(1);
		}

		
		/// <summary>
		/// Returns null when gloyoa is absent or the code has no glyph. Otherwise it indexes gloyoa
		/// by the glyph's slot-0 value.
		/// </summary>
		public override int[] yvvwjt(int code)
		{
			if (gloyoa == null)
			{
				return null;
			}
			int[] array = yvvwjy(code);
			if (array == null)
			{
				return null;
			}
			return gloyoa[array[mumfwq.eyypbk(0)]];
		}

		
		public override mumeeq yvvwju()
		{
			if (gloyob)
			{
				return new mumeaa.onbunt(vqklwh(), mumfwt.eyypbu("", 62936), gloylw);
			}
			return base.yvvwju();
		}

		
		/// <summary>
		/// gloyog takes priority over both other tables. Otherwise gloymc selects gloyoe (with
		/// high-bit filtering) or gloyof (direct lookup).
		/// </summary>
		public override int[] yvvwjy(int code)
		{
			if (gloyog != null)
			{
				return (int[])gloyog[code];
			}
			Hashtable hashtable;
			if (gloymc)
			{
				hashtable = gloyoe;
			}
			else
			{
				hashtable = gloyof;
			}
			if (hashtable == null)
			{
				return null;
			}
			if (!gloymc)
			{
				return (int[])hashtable[code];
			}
			// Only codes whose masked high part is zero or the one accepted value are looked up,
			// by their low bits; all others have no glyph.
			long high = code & (long)(uint)mumfwq.eyypbk(2600);
			if (high == 0L || high == mumfwq.eyypbk(4203))
			{
				return (int[])hashtable[code & mumfwq.eyypbk(28)];
			}
			return null;
		}

		
		public override int yvvwjw(int code)
		{
			if (isFixedWidth)
			{
				return mumfwq.eyypbk(149);
			}
			if (!gloymc)
			{
				return vqklwu(code, gloyma);
			}
			// The high-bit filter mirrors yvvwjy; codes it rejects get the eyypbk(0) width, and
			// accepted ones are measured without gloyma.
			int high = code & mumfwq.eyypbk(1452);
			if (high == 0 || high == mumfwq.eyypbk(4203))
			{
				return vqklwu(code & mumfwq.eyypbk(28), null);
			}
			return mumfwq.eyypbk(0);
		}

		
		public override int yvvwjw(string text)
		{
			if (isFixedWidth)
			{
				return text.Length * mumfwq.eyypbk(149);
			}
			int num = mumfwq.eyypbk(0);
			// Characters rejected by the high-bit filter add nothing to the total.
			if (gloymc)
			{
				char[] chars = text.ToCharArray();
				int length = chars.Length;
				for (int i = mumfwq.eyypbk(0); i < length; i += mumfwq.eyypbk(1))
				{
					char c = chars[i];
					int high = c & mumfwq.eyypbk(1452);
					if (high == 0 || high == mumfwq.eyypbk(4203))
					{
						num += vqklwu(c & mumfwq.eyypbk(28), null);
					}
				}
				return num;
			}
			int textLength = text.Length;
			for (int index = mumfwq.eyypbk(0); index < textLength; index += mumfwq.eyypbk(1))
			{
				// Where mumduy.onpxtn reports a two-unit sequence, it is measured as one combined
				// code and the index skips the second unit.
				if (mumduy.onpxtn(text, index))
				{
					num += vqklwu(mumduy.onpxth(text, index), gloyma);
					index += mumfwq.eyypbk(1);
				}
				else
				{
					num += vqklwu(text[index], gloyma);
				}
			}
			return num;
		}

		
		/// <summary>
		/// Writes the width into the shared glyph entry in place, so later width lists built from
		/// that entry see it. It returns false when the code has no glyph.
		/// </summary>
		public override bool yvvwjx(int code, int width)
		{
			int[] array = yvvwjy(code);
			if (array == null)
			{
				return mumfwq.eyypbk(0) != 0;
			}
			array[mumfwq.eyypbk(1)] = width;
			return mumfwq.eyypbk(1) != 0;
		}
	}
}
