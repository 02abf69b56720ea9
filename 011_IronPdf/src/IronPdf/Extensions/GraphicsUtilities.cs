/*
 * Holds three independent helpers. One is a two-sum checksum over a byte array packed with its
 * length. Another turns two bools into an oqlhhx bit set, and the last measures a string's width
 * and height from a font's glyph data.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class GraphicsUtilities
    {
        /// <summary>
        /// sum1 adds each byte and sum2 adds the new sum1 after every byte, so sum2 depends on byte
        /// order. For bytes 1 then 2, sum1 gains 1 then 2, and sum2 gains each new sum1 in turn. A
        /// null array throws ArgumentNullException.
        /// </summary>
        public static ulong ComputeChecksum(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(oqlkwk.mkhgyn(407510));
            }
            uint sum1 = (uint)oqlkwl.mkhgyn(0);
            uint sum2 = (uint)oqlkwl.mkhgyn(0);
            int remaining = data.Length;
            int index = oqlkwl.mkhgyn(0);
            while (remaining > oqlkwl.mkhgyn(0))
            {
                // Bytes are taken in blocks of capped length. Both sums are reduced by the same
                // modulus only once per block rather than after every byte.
                int blockLength = oqlkwl.mkhgyn(1895);
                if (blockLength > remaining)
                {
                    blockLength = remaining;
                }
                remaining -= blockLength;
                while ((blockLength = blockLength - oqlkwl.mkhgyn(1)) >= oqlkwl.mkhgyn(0))
                {
                    sum1 += data[index];
                    index += oqlkwl.mkhgyn(1);
                    sum2 += sum1;
                }
                sum1 %= (uint)oqlkwl.mkhgyn(166);
                sum2 %= (uint)oqlkwl.mkhgyn(166);
            }
            // The two sums and the byte count are packed into one ulong with shifts, the length in
            // the lowest bits. An empty array skips the loop, keeping the starting sums and a zero
            // length.
            return ((ulong)sum2 << oqlkwl.mkhgyn(35) | sum1) << oqlkwl.mkhgyn(36) | (ulong)((long)data.Length);
        }

        public static oqlhhx CombineFlags(bool first, bool second)
        {
            // Each true argument contributes its own value, and the two are ORed into the oqlhhx
            // result.
            return (oqlhhx)(((!first) ? oqlkwl.mkhgyn(0) : oqlkwl.mkhgyn(1)) | ((!second) ? oqlkwl.mkhgyn(0) : oqlkwl.mkhgyn(2)));
        }

        public static oqlhkh MeasureString(string text, oqlhji font, oqlhkj format)
        {
            // Returns an all-zero default size when the font does not resolve to oqlhgm glyph
            // data. A null text throws NullReferenceException at text.Length.
            oqlhgm fontData = oqlhfw.gcawkt(font) as oqlhgm;
            if (fontData == null)
            {
                return default(oqlhkh);
            }
            oqlhkh result = default(oqlhkh);
            // The height is ascent plus descent, converted from font design units to the font
            // size in the same way as the width below.
            result.gifykz = (((oqlhgh)fontData).etlrbr + ((oqlhgh)fontData).etlrbt) * font.nstkbg / fontData.etlrcc;
            bool isSymbolFont = fontData.kjatxd.sgbgcc.lthmtl;
            int length = text.Length;
            int width = oqlkwl.mkhgyn(0);
            for (int j = oqlkwl.mkhgyn(0); j < length; j += oqlkwl.mkhgyn(1))
            {
                char c = text[j];
                // Characters below the threshold add no width, but they still count in length for
                // the extra spacing below.
                if (c >= oqlkwl.mkhgyn(36))
                {
                    if (isSymbolFont)
                    {
                        // For symbol fonts, masked bits from the font's table are ORed into the
                        // character before the glyph lookup.
                        c = (char)(c | fontData.kjatxd.sgbgcl.lthmww & oqlkwl.mkhgyn(174));
                    }
                    int glyphIndex = fontData.kgpgor(c);
                    width += fontData.kgpgos(glyphIndex);
                }
            }
            // The summed glyph advances are scaled to the font size in the same way as the height.
            result.gifyla = width * font.nstkbg / fontData.etlrcc;
            // When the tested bit of font.nstkbg.pddufz is set, each character of text widens the
            // result by a fixed factor times the font size, skipped characters included.
            if (((int)font.nstkbg.pddufz & oqlkwl.mkhgyn(1)) == oqlkwl.mkhgyn(1))
            {
                result.gifyla += length * font.nstkbg * oqlkwl.axbi(176);
            }
            return result;
        }
    }
}
