/*
 * Splits text at each match of a marker string and hands the pieces, one awaited call at a time,
 * to rbcpmf.xrrnyr so they keep their order; flags may first pass the text to mkusco or replace it
 * with mkuscs's result.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class tmlekd : tmleks
    {
        private async Task WriteSegmentsAsync(string text)
        {
            if (text != null)
            {
                if (rbcplj)
                    mkusco(text);

                if (rbcpll)
                    text = mkuscs(text);

                // Each pass sends the text up to the match plus a fixed offset, then keeps only
                // the rest, so the next search runs on the shorter remainder.
                for (int index = text.IndexOf(tmlesr.cilcds(735280), (StringComparison)tmless.cilcdv(1));
                     index >= tmless.cilcdv(0);
                     index = text.IndexOf(tmlesr.cilcds(735280), (StringComparison)tmless.cilcdv(1)))
                {
                    await rbcpmf.xrrnyr(text.Substring(tmless.cilcdv(0), index + tmless.cilcdv(4))).ConfigureAwait(tmless.cilcdv(0) != 0);

                    text = text.Substring(index + tmless.cilcdv(4));
                }
            }

            // Whatever follows the last match, or the whole text if none matched, is sent last.
            await rbcpmf.xrrnyr(text).ConfigureAwait(tmless.cilcdv(0) != 0);
        }
    }
}
