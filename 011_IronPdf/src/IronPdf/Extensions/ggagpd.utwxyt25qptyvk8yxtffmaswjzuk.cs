/*
 * Computes a block-wise running checksum over a byte array and packs it with the array length,
 * builds a style value from bold and italic flags, and measures a string's height and width
 * against a looked-up font. The three helpers share no state and need no call order.
 */
using System;

namespace IronPdf.Extensions;

internal static class FontUtilities
{
	/// <summary>
	/// Each byte is added to sum1 and sum1 is then added to sum2. Both sums are reduced modulo the
	/// same constant once per block, not once per byte, which keeps the uint totals bounded between
	/// reductions. An empty array skips the loop, so only the length field, zero, varies.
	/// </summary>
	public static ulong ComputeChecksum(byte[] data)
	{
		if (data == null)
		{
			throw new ArgumentNullException(ggakdc.aibjvo(428958));
		}
		int offset = ggakdd.aibjvo(0);
		uint sum2 = (uint)ggakdd.aibjvo(0);
		int remaining = data.Length;
		uint sum1 = (uint)ggakdd.aibjvo(0);
		while (remaining > ggakdd.aibjvo(0))
		{
			// The block length is capped at what remains, so the last block may be shorter.
			int blockLength = ggakdd.aibjvo(1895);
			if (blockLength > remaining)
			{
				blockLength = remaining;
			}
			remaining -= blockLength;
			while ((blockLength = blockLength - ggakdd.aibjvo(1)) >= ggakdd.aibjvo(0))
			{
				sum1 += data[offset];
				offset += ggakdd.aibjvo(1);
				sum2 += sum1;
			}
			sum1 %= (uint)ggakdd.aibjvo(166);
			sum2 %= (uint)ggakdd.aibjvo(166);
		}
		// sum2 goes above sum1, and the whole is shifted again so the input length fills the low
		// bits.
		ulong combined = ((ulong)sum2 << ggakdd.aibjvo(35)) | sum1;
		return (combined << ggakdd.aibjvo(36)) | (ulong)data.Length;
	}

	public static ggagom GetStyle(bool bold, bool italic)
	{
		// Each flag selects one of two values, and the two results are OR-ed and cast to ggagom.
		return (ggagom)((bold ? ggakdd.aibjvo(1) : ggakdd.aibjvo(0)) | (italic ? ggakdd.aibjvo(2) : ggakdd.aibjvo(0)));
	}

	/// <summary>
	/// text must not be null, because its Length is read without a check.
	/// </summary>
	public static ggagqw MeasureText(string text, ggagpx style, ggagqy layout)
	{
		ggagqw result = default(ggagqw);
		ggagnb font = ggagml.oqdeyy(style) as ggagnb;
		if (font == null)
		{
			// A font that is not a ggagnb yields the default result, with both measures left
			// unset.
			return result;
		}
		// Height is the sum of two font metrics, scaled by style.oixesg over font.nqgsii.
		result.fnqwji = (font.nqgshx + font.nqgshz) * style.oixesg / font.nqgsii;
		int index = ggakdd.aibjvo(0);
		int length = text.Length;
		int width = ggakdd.aibjvo(0);
		bool mapSymbols = font.umdmyf.ubxcdm.rhaycv;
		for (; index < length; index += ggakdd.aibjvo(1))
		{
			char ch = text[index];
			// Characters below this threshold add no width.
			if (ch >= ggakdd.aibjvo(36))
			{
				if (mapSymbols)
				{
					// When the font's symbol flag is set, masked bits from the font are OR-ed into
					// the character before its glyph lookup.
					ch = (char)(ch | (font.umdmyf.ubxcdv.rhaygg & ggakdd.aibjvo(174)));
				}
				int glyph = font.cqeaak(ch);
				width += font.cqeaal(glyph);
			}
		}
		result.fnqwjj = width * style.oixesg / font.nqgsii;
		// When this style bit is set, an extra amount per character is added to the scaled width.
		if (((int)style.oixesg.yenqni & ggakdd.aibjvo(1)) == ggakdd.aibjvo(1))
		{
			result.fnqwjj += length * style.oixesg * ggakdd.ayer(176);
		}
		return result;
	}
}
