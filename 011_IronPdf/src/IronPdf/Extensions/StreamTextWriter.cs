/*
 * Sends text to gjcaek.ygdyuv in pieces split at a fixed search string, after optional steps
 * enabled by gjcado and gjcadq.
 */
using System;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal sealed class StreamTextWriter : fveddp
    {
        public async System.Threading.Tasks.Task WriteTextAsync(string text)
        {
            string text2 = text;
            if (text2 != null)
            {
                if (gjcado)
                {
                    xlxtrx(text2);
                }
                if (gjcadq)
                {
                    text2 = xlxtsb(text2);
                }
                // Each pass sends everything up to and including the match's first character, then
                // searches the rest, so text without a match goes straight to the final write.
                int num = text2.IndexOf(fvedlo.igfdbp(729821), StringComparison.Ordinal);
                int num2 = num;
                while (num2 >= 0)
                {
                    await gjcaek.ygdyuv(text2.Substring(0, num2 + 1)).ConfigureAwait(continueOnCapturedContext: false);
                    text2 = text2.Substring(num2 + 1);
                    num = (num2 = text2.IndexOf(fvedlo.igfdbp(729821), StringComparison.Ordinal));
                }
            }
            // Also runs for null input, passing null on, and for the remainder after the last
            // match, which may be empty.
            await gjcaek.ygdyuv(text2).ConfigureAwait(continueOnCapturedContext: false);
        }
    }
}
