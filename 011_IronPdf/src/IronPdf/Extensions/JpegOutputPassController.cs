/*
 * Steps a pwwazu decoder through its output passes. PrepareForOutputPass sets up the decoder's
 * parts before a pass, and FinishOutputPass closes the pass and counts it in passNumber, so the
 * two are called as a pair for each pass. Choosing twoPassQuantizer marks the next pass as a dummy
 * pass, and the following PrepareForOutputPass clears that flag and switches the parts over for
 * the real pass. When decoder.hnjnvm is set, the pass counts are also written into it.
 */
namespace IronPdf.Extensions
{
    internal partial class JpegOutputPassController
    {
        private pwwazu decoder;
        /// <summary>
        /// Number of passes finished so far; only FinishOutputPass increases it.
        /// </summary>
        private int passNumber;
        /// <summary>
        /// Set while twoPassQuantizer runs its dummy pass; IsDummyPass reads it back.
        /// </summary>
        private bool isDummyPass;
        private bool reservedFlag;
        private pwwbbf onePassQuantizer;
        private pwwbbf twoPassQuantizer;

        public JpegOutputPassController(pwwazu decoder)
        {
            this.decoder = decoder;
            this.qborhf();
        }

        public void PrepareForOutputPass()
        {
            // A pass that follows a dummy pass clears the flag and switches hnjnyx, hnjnyq and
            // hnjnyo to the real-pass mode. It skips the set-up in the else branch.
            if (this.isDummyPass)
            {
                this.isDummyPass = pwweyq.fcnweh(0) != 0;
                this.decoder.hnjnyx.utovpk(pwweyq.fcnweh(0) != 0);
                this.decoder.hnjnyq.hkbead((pwwbbp)pwweyq.fcnweh(5));
                this.decoder.hnjnyo.qadkdv((pwwbbp)pwweyq.fcnweh(5));
            }
            else
            {
                // A quantizer is chosen only when hnjnwb is set and hnjnwo is null.
                // twoPassQuantizer needs both hnjnwd and hnjnwh and makes this a dummy pass.
                // Otherwise onePassQuantizer needs hnjnwf, and if neither applies the decoder is
                // given an error.
                if (this.decoder.hnjnwb && this.decoder.hnjnwo == null)
                {
                    if (this.decoder.hnjnwd && this.decoder.hnjnwh)
                    {
                        this.decoder.hnjnyx = this.twoPassQuantizer;
                        this.isDummyPass = pwweyq.fcnweh(1) != 0;
                    }
                    else if (this.decoder.hnjnwf)
                    {
                        this.decoder.hnjnyx = this.onePassQuantizer;
                    }
                    else
                    {
                        this.decoder.ajgrqx((pwwazw)pwweyq.fcnweh(44));
                    }
                }
                this.decoder.hnjnyu.vgtfil();
                this.decoder.hnjnyp.kqbpav();
                // Unless hnjnvx is set, the quantizer is started with the dummy flag, and hnjnyq
                // gets a different mode for a dummy pass than for a normal one.
                if (!this.decoder.hnjnvx)
                {
                    this.decoder.hnjnyv.tekdal();
                    if (this.decoder.hnjnwb)
                    {
                        this.decoder.hnjnyx.utovpk(this.isDummyPass);
                    }
                    this.decoder.hnjnyq.hkbead((pwwbbp)(this.isDummyPass ? pwweyq.fcnweh(6) : pwweyq.fcnweh(0)));
                    this.decoder.hnjnyo.qadkdv((pwwbbp)pwweyq.fcnweh(0));
                }
            }

            if (this.decoder.hnjnvm != null)
            {
                this.decoder.hnjnvm.nysrqb = this.passNumber;
                // nysrqc adds extra passes when a dummy pass is pending, and adds more when hnjnvw
                // is set and hnjnyr.xcb() returns false.
                this.decoder.hnjnvm.nysrqc = this.passNumber + (this.isDummyPass ? pwweyq.fcnweh(5) : pwweyq.fcnweh(1));
                if (this.decoder.hnjnvw && !this.decoder.hnjnyr.xcb())
                {
                    this.decoder.hnjnvm.nysrqc += this.decoder.hnjnwh ? pwweyq.fcnweh(5) : pwweyq.fcnweh(1);
                }
            }
        }

        public void FinishOutputPass()
        {
            if (this.decoder.hnjnwb)
            {
                this.decoder.hnjnyx.utovpn();
            }
            this.passNumber += pwweyq.fcnweh(1);
        }

        public bool IsDummyPass() => 
            this.isDummyPass;
    }
}
