/*
 * Writes text to unsckd in pieces: after optional xwbhaw and awyf steps, it cuts the text after
 * each match of a marker string, awaits each piece in order, and writes the remainder last.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed partial class oqlknw : oqlkol
    {
        private async Task WriteLinesAsync(string text)
        {
            // A null text skips splitting and goes straight to the final write.
            if (text != null)
            {
                if (this.unscjh)
                {
                    this.xwbhaw(text);
                }
                if (this.unscjj)
                {
                    text = this.awyf(text);
                }
                int index = text.IndexOf(oqlkwk.mkhgyn(498067), (StringComparison)oqlkwl.mkhgyn(13));
                // Each piece ends a fixed offset past the match, and only the rest is searched
                // again.
                while (index >= oqlkwl.mkhgyn(0))
                {
                    await this.unsckd.xwbhbn(text.Substring(oqlkwl.mkhgyn(0), index + oqlkwl.mkhgyn(2))).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
                    text = text.Substring(index + oqlkwl.mkhgyn(2));
                    index = text.IndexOf(oqlkwk.mkhgyn(498067), (StringComparison)oqlkwl.mkhgyn(13));
                }
            }
            await this.unsckd.xwbhbn(text).ConfigureAwait(oqlkwl.mkhgyn(0) != 0);
        }
    }
}
