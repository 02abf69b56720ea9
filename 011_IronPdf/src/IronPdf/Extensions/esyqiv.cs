/*
 * Runs per-step setup on the shared decoder. qhcqbm either selects one of two esyqjf objects into
 * yqhhij and resets components, or, when the previous call set xdsmav, clears that flag and resets
 * them in the other mode. qhcqbn ends a step and increments the xdsmau counter, which qhcqbm
 * copies into yqhhey's range. qhcqbq builds a lookup table and stores it on the decoder.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class esyqiv
    {
        private esyqhu xdsmat;
        private int xdsmau;
        private bool xdsmav;
        private bool xdsmaw;
        private esyqjf xdsmax;
        private esyqjf xdsmay;

        public esyqiv(esyqhu decoder)
        {
            this.xdsmat = decoder;
            qhcqbp();
        }

        public void qhcqbm()
        {
            // If the previous call set xdsmav, this call finishes that step: the flag is cleared
            // and the components are reset with mode 2.
            if (xdsmav)
            {
                xdsmav = false;
                this.xdsmat.yqhhij.svgfhu(false);
                this.xdsmat.yqhhic.cckbdi((esyqjp)2);
                this.xdsmat.yqhhia.sqdlew((esyqjp)2);
            }
            else
            {
                if (this.xdsmat.yqhhfn && xdsmat.yqhhga == null)
                {
                    if (this.xdsmat.yqhhfp && this.xdsmat.yqhhft)
                    {
                        this.xdsmat.yqhhij = this.xdsmay;
                        xdsmav = true;
                    }
                    else if (this.xdsmat.yqhhfr)
                        this.xdsmat.yqhhij = this.xdsmax;
                    else
                        this.xdsmat.xxkflq((esyqhw)esyylg.vnctql(40));
                }
                xdsmat.yqhhig.yrpgde();
                xdsmat.yqhhib.djiqxf();
                if (!this.xdsmat.yqhhfj)
                {
                    xdsmat.yqhhih.qmkgok();
                    if (this.xdsmat.yqhhfn)
                        this.xdsmat.yqhhij.svgfhu(xdsmav);
                    this.xdsmat.yqhhic.cckbdi((esyqjp)((xdsmav) ? esyylg.vnctql(5) : 0));
                    this.xdsmat.yqhhia.sqdlew((esyqjp)0);
                }
            }
            if (this.xdsmat.yqhhey != null)
            {
                this.xdsmat.yqhhey.qayeha = this.xdsmau;
                // The range covers one value, or two when xdsmav is set. For example, counter 4
                // with xdsmav set gives 4 to 6.
                this.xdsmat.yqhhey.qayehb = this.xdsmau + ((xdsmav) ? 2 : 1);
                if (this.xdsmat.yqhhfi)
                {
                    // When yqhhid.ptlnal() is false, the range grows by one more, or by two if
                    // yqhhft is set.
                    if (!this.xdsmat.yqhhid.ptlnal())
                        this.xdsmat.yqhhey.qayehb += (this.xdsmat.yqhhft) ? 2 : 1;
                }
            }
        }

        public void qhcqbn()
        {
            if (this.xdsmat.yqhhfn)
                this.xdsmat.yqhhij.svgfhw();
            this.xdsmau += 1;
        }

        public bool qhcqbo()
        {
            return xdsmav;
        }

        /// <summary>
        /// Table entries from offset start as the identity ramp 0, 1, 2 and so on up to a limit.
        /// Every later entry repeats that limit, so larger indexes are clamped.
        /// </summary>
        private void qhcqbq()
        {
            int offset = esyylg.vnctql(1185);
            int index;
            byte[] table = new byte[esyylg.vnctql(50)];
            xdsmat.yqhhhj = table;
            xdsmat.yqhhhk = offset;
            for (index = 0; index <= esyylg.vnctql(27); index++)
                table[offset + index] = (byte)index;
            while (index < esyylg.vnctql(53))
            {
                table[offset + index] = (byte)esyylg.vnctql(27);
                index++;
            }
        }
    }
}
