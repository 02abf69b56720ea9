/*
 * Holds static helpers: a checksum over bytes that also packs in the length, a way to combine bold
 * and italic into a style flags value, and a text measurement that adds up glyph widths from font
 * metrics.
 */
using System;

namespace IronPdf.Extensions
{
    static class fvdzxp
    {
        /// <summary>
        /// Computes a running checksum of the data and combines it with the data length.
        /// </summary>
        /// <param name="data">The data to check.</param>
        public static ulong edygqz(byte[] data)
        {
            // Null data throws. Empty data skips the loop, so the result depends only on the zero
            // sums and a zero length.
            if (data == null)
            {
                throw new ArgumentNullException(fvedlo.igfdbp(621680));
            }

            uint sum1 = (uint)fvedlp.igfdbs(0);
            int offset = fvedlp.igfdbs(0);
            uint sum2 = (uint)fvedlp.igfdbs(0);
            int remaining = data.Length;

            while (remaining > fvedlp.igfdbs(0))
            {
                int chunk = fvedlp.igfdbs(5082);
                if (chunk > remaining)
                {
                    chunk = remaining;
                }

                remaining -= chunk;
                // Each pass adds the next byte to sum1, then adds sum1 to sum2. For the bytes
                // {1,2} in one chunk, sum1 goes 1 then 3, and sum2 goes 1 then 4.
                while ((chunk -= fvedlp.igfdbs(1)) >= fvedlp.igfdbs(0))
                {
                    sum1 += data[offset++];
                    sum2 += sum1;
                }

                // Both sums are reduced only once per chunk, not once per byte.
                sum1 %= (uint)fvedlp.igfdbs(3071);
                sum2 %= (uint)fvedlp.igfdbs(3071);
            }

            ulong checksum = ((ulong)sum2 << fvedlp.igfdbs(35)) | sum1;
            ulong length = (ulong)data.Length;

            // The packed sums are shifted left and OR'd with the data length, so inputs of
            // different lengths can still give different results.
            return (checksum << fvedlp.igfdbs(36)) | length;
        }

        public static fvdzwy edygra(bool bold, bool italic)
        {
            // Bold and italic are separate bits, so both together give the OR of the two values.
            return
                (fvdzwy)((bold ?
                    fvedlp.igfdbs(1) :
                    fvedlp.igfdbs(0)) | (italic ?
                    fvedlp.igfdbs(2) :
                    fvedlp.igfdbs(0)));
        }

        public static fvdzzi edygrb(string text, fvdzyj font, fvdzzk options)
        {
            fvdzzi result = default(fvdzzi);

            // If the font's metrics are not an fvdzvn, the result comes back as the default, with
            // every field left unset.
            var metrics = fvdzux.grrmir(font) as fvdzvn;
            if (metrics == null)
            {
                return result;
            }

            result.awjelv = (metrics.kdrilm + metrics.kdrilo) * font.amqcqp / font.amqcqf;

            var hasFlag = metrics.qqvpbq.omdgny.ljaadn;
            var length = text.Length;
            var width = 0;
            for (var index = 0; index < length; index++)
            {
                var character = text[index];
                // Characters below the igfdbs(36) bound add no width. They still count toward
                // length in the adjustment below.
                if (character >= fvedlp.igfdbs(36))
                {
                    if (!hasFlag)
                    {
                        // When the metrics flag is clear, the character is OR'd with a masked
                        // metrics value before its glyph is looked up.
                        character = (char)(character | metrics.qqvpbq.omdgoh.ljaagy & fvedlp.igfdbs(2356));
                    }

                    var glyph = metrics.vmelvx(character);
                    width += metrics.vmelwa(glyph);
                }
            }

            result.awjelx = width * font.amqcqp / metrics.kdrimc;

            // When this bit of xbtths is set, a fixed extra amount is added per character, scaled
            // by amqcqp.
            if (((int)font.amqcqb.xbtths & fvedlp.igfdbs(1)) == fvedlp.igfdbs(1))
            {
                result.awjelx += length * font.amqcqp * fvedlp.igfdbv(178);
            }

            return result;
        }
    }
}
