/*
 * Builds a segment from the input in two checked stages and returns it only when both succeed, or
 * null on failure or any exception.
 */
using System;
using gdwoq;
using iatie.tgmdm;

namespace IronPdf.Extensions
{
    internal partial class lmbuvh : lmbuvp, lmburz
    {
        public lmbusb nsnrtx(lmbusa anvp, lmbujn a)
        {
            lmbuvk uncData = null;
            lmbusb seg = null;
            try
            {
                anvp.ybcywl = lmbyhb.ykscjw(0);
                if (delvcs(anvp, out int headerValue))
                {
                    uncData = new lmbuvk(anvp.ybcywl, anvp.ybcywm);
                    seg = new lmbuvi(this, uncData, a);
                    // The header value read by the first delvcs check feeds this second one, so
                    // the two must run in this order.
                    if (delvcs(anvp, seg, headerValue)) return seg;
                }
            }
            catch (Exception) { }
            return null;
        }
    }
}
