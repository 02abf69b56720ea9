/*
 * Drives a tmkwpg context held in yqhhex. xxkflk toggles the mode flag yqhhez and reconfigures the
 * context's components to match, xxkfll advances the counter yqhhey, and xxkflo builds a lookup
 * table stored on the context. The counter and the flag together set the range written to qvmurt.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class tmkwqh
    {
        private tmkwpg yqhhex;
        private int yqhhey;
        private bool yqhhez;
        private bool yqhhfa;
        private tmkwqr yqhhfb;
        private tmkwqr yqhhfc;
        public tmkwqh(tmkwpg context)
        {
            yqhhex = context;
            xxkfln();
        }
        /// <summary>
        /// When yqhhez is set, this call clears it and resets the components. Otherwise it may
        /// choose which tmkwqr becomes qvmuve, and choosing yqhhfc turns yqhhez on, so successive
        /// calls can alternate.
        /// </summary>
        public void xxkflk()
        {
            if (yqhhez)
            {
                yqhhez = tmless.cilcdv(0) != 0;
                yqhhex.qvmuve.xrfswj(tmless.cilcdv(0) != 0);
                yqhhex.qvmuux.hmfsng((tmkwrb)tmless.cilcdv(4));
                yqhhex.qvmuuv.okrrhs((tmkwrb)tmless.cilcdv(4));
            }
            else
            {
                if (yqhhex.qvmusi && yqhhex.qvmusv == null)
                {
                    if (yqhhex.qvmusk && yqhhex.qvmuso)
                    {
                        yqhhex.qvmuve = yqhhfc;
                        // Set before xrfswj below, so that call receives true on this same pass.
                        yqhhez = tmless.cilcdv(2) != 0;
                    }
                    else if (yqhhex.qvmusm)
                    {
                        yqhhex.qvmuve = yqhhfb;
                    }
                    else
                    {
                        // Neither choice applies, so the context is notified through cqgdib and
                        // qvmuve stays as it was.
                        yqhhex.cqgdib((tmkwpi)tmless.cilcdv(40));
                    }
                }
                yqhhex.qvmuvb.eexiam();
                yqhhex.qvmuuw.gxtvax();
                if (!yqhhex.qvmuse)
                {
                    yqhhex.qvmuvc.qgarwx();
                    if (yqhhex.qvmusi)
                    {
                        yqhhex.qvmuve.xrfswj(yqhhez);
                    }
                    yqhhex.qvmuux.hmfsng((tmkwrb)(yqhhez ? tmless.cilcdv(5) : tmless.cilcdv(0)));
                    yqhhex.qvmuuv.okrrhs((tmkwrb)tmless.cilcdv(0));
                }
            }
            if (yqhhex.qvmurt != null)
            {
                yqhhex.qvmurt.cwhoko = yqhhey;
                // The range starts at yqhhey and its length depends on yqhhez; a further amount
                // chosen by qvmuso is added when qvmusd holds and kknkdp returns false.
                yqhhex.qvmurt.cwhokp = yqhhey + (yqhhez ? tmless.cilcdv(4) : tmless.cilcdv(2));
                if (yqhhex.qvmusd && !yqhhex.qvmuuy.kknkdp())
                {
                    yqhhex.qvmurt.cwhokp += yqhhex.qvmuso ? tmless.cilcdv(4) : tmless.cilcdv(2);
                }
            }
        }
        public void xxkfll()
        {
            if (yqhhex.qvmusi)
            {
                yqhhex.qvmuve.xrfswl();
            }
            yqhhey += tmless.cilcdv(2);
        }
        public bool xxkflm()
        {
            return yqhhez;
        }
        private void xxkflo()
        {
            // Entries from offset onward map to their own index up to tmless.cilcdv(27). Each
            // later entry below tmless.cilcdv(53) repeats that cap, because the second loop
            // resumes at the index where the first loop stopped.
            byte[] table = new byte[tmless.cilcdv(50)];
            int offset = tmless.cilcdv(1184);
            yqhhex.qvmuuf = offset;
            yqhhex.qvmuue = table;
            int index = tmless.cilcdv(0);
            while (index <= tmless.cilcdv(27))
            {
                table[offset + index] = (byte)index;
                index += tmless.cilcdv(2);
            }
            while (index < tmless.cilcdv(53))
            {
                table[offset + index] = (byte)tmless.cilcdv(27);
                index += tmless.cilcdv(2);
            }
        }
    }
}
