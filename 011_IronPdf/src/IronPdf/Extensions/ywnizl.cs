/*
 * Writes the image in the inherited hjhuhu member to a stream as PNG. It throws when hjhuhu is
 * missing, calls hjhuhu.nmjoyr first whenever hjhuhu.bfbfcv is set, and places the encoding
 * between ywnjcq.spafdp and ywnjcq.spafdr.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ywnizl : ywnizk
    {
        internal ywnizl()
        {
        }
        public override void ojlpef(System.IO.Stream stream)
        {
            if (hjhuhu == null)
            {
                throw new System.InvalidOperationException(ywnjqk.llstbl("", 58695));
            }

            if (hjhuhu.bfbfcv != null)
            {
                hjhuhu.nmjoyr();
            }

            try
            {
                // spafdp sits inside the try, so the finally block calls spafdr whether spafdp or
                // Save throws.
                ywnjcq.spafdp();
                hjhuhu.xvckse.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            }
            finally
            {
                ywnjcq.spafdr();
            }
        }
    }
}
