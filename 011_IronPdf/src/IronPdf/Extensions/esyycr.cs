using System;

namespace IronPdf.Extensions
{
    internal sealed partial class esyycr : esyydg
    {
        /// <summary>Writes the specified value to the text string or stream.</summary>
        /// <param name="value">The value to write.</param>
        /// <exception cref="T:System.ObjectDisposedException">The text writer is disposed.</exception>
        /// <exception cref="T:System.IO.IOException">An I/O error occurs.</exception>
        public override async System.Threading.Tasks.Task WriteAsync(string value)
        {
            if (value != null)
            {
                // Recording happens before any transform, so it always sees the text exactly as
                // passed in.
                if (this.tcysxn)
                {
                    this.wbfhrg(value);
                }
                if (this.tcysxp)
                {
                    value = this.wbfhrk(value);
                }
                int num = value.IndexOf(esyylf.vnctqi(735611), (StringComparison)esyylg.vnctql(1));
                while (num >= esyylg.vnctql(0))
                {
                    // Each piece runs from the start through the match plus a fixed extra length.
                    // Awaiting each write before cutting the next keeps the pieces in their
                    // original order.
                    await this.tcysyj.xnsklv(value.Substring(esyylg.vnctql(0), num + esyylg.vnctql(4))).ConfigureAwait(esyylg.vnctql(0) != 0);
                    // The search restarts on what is left, so each match is cut exactly once.
                    value = value.Substring(num + esyylg.vnctql(4));
                    num = value.IndexOf(esyylf.vnctqi(735611), (StringComparison)esyylg.vnctql(1));
                }
            }
            // A null value skips recording and cutting and is still passed on unchanged.
            await this.tcysyj.xnsklv(value).ConfigureAwait(esyylg.vnctql(0) != 0);
        }
    }
}
