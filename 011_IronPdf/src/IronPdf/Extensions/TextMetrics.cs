/*
 * Static font helpers: a checksum that folds two running sums and the input length into one ulong,
 * a combiner of bold and italic flags into a tmlbeb value, and a text measurer that sums glyph
 * widths from the font data tmlbca.qsalbc returns.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class TextMetrics
    {
        public static ulong ComputeChecksum(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(tmlesr.cilcds(615405));
            }

            uint low = (uint)tmless.cilcdv(0);
            uint high = (uint)tmless.cilcdv(0);
            int remaining = data.Length;
            int index = tmless.cilcdv(0);

            while (remaining > tmless.cilcdv(0))
            {
                int blockLength = tmless.cilcdv(4942);
                if (blockLength > remaining)
                {
                    blockLength = remaining;
                }

                remaining -= blockLength;
                // Each pass adds the current byte to low and then the new low to high, so high
                // weights earlier bytes more heavily.
                while ((blockLength -= tmless.cilcdv(2)) >= tmless.cilcdv(0))
                {
                    low += data[index];
                    index += tmless.cilcdv(2);
                    high += low;
                }

                // Both sums are reduced by the same modulus once per block rather than once per
                // byte.
                low %= (uint)tmless.cilcdv(2915);
                high %= (uint)tmless.cilcdv(2915);
            }

            // high is placed above low, then the pair is shifted up again and data.Length is ORed
            // into the bottom bits.
            ulong checksum = (ulong)high << tmless.cilcdv(36) | low;
            ulong length = (ulong)data.Length;
            return checksum << tmless.cilcdv(37) | length;
        }

        public static tmlbeb GetFontStyle(bool bold, bool italic)
        {
            return (tmlbeb)((bold ? tmless.cilcdv(2) : tmless.cilcdv(0)) | (italic ? tmless.cilcdv(4) : tmless.cilcdv(0)));
        }

        public static tmlbgl MeasureText(string text, tmlbfm font, tmlbgn options)
        {
            tmlbgl size = default(tmlbgl);
            tmlbcq fontData = tmlbca.qsalbc(font) as tmlbcq;
            // The as cast gives null when qsalbc returns anything but a tmlbcq, and the default
            // size is returned.
            if (fontData == null)
            {
                return size;
            }

            size.wiefae = (fontData.iyxspi + fontData.iyxspk) * font.llmqmk / font.llmqma;

            int length = text.Length;
            int totalWidth = tmless.cilcdv(0);
            bool isSymbolFont = fontData.gdgrul.kwxkgs.nwmjes;

            for (int i = tmless.cilcdv(0); i < length; i += tmless.cilcdv(2))
            {
                char character = text[i];
                // Characters below a looked-up threshold add no glyph width but still count in
                // length for the adjustment below.
                if (character >= tmless.cilcdv(37))
                {
                    if (isSymbolFont)
                    {
                        // When nwmjes is set, the character is ORed with masked bits of nwmjid
                        // before its glyph index is looked up.
                        character = (char)(character | fontData.gdgrul.kwxkhb.nwmjid & tmless.cilcdv(2194));
                    }

                    int glyphIndex = fontData.kcniww(character);
                    totalWidth += fontData.kcniwz(glyphIndex);
                }
            }

            size.wiefag = totalWidth * font.llmqmk / fontData.iyxspy;

            // When the tested bit of llmqlw.gwyxva is set, wiefag grows in proportion to the full
            // character count and llmqmk.
            if (((int)font.llmqlw.gwyxva & tmless.cilcdv(2)) == tmless.cilcdv(2))
            {
                size.wiefag += length * font.llmqmk * tmless.cilcdy(178);
            }

            return size;
        }
    }
}
