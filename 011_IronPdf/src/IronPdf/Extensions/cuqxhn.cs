/*
 * Drives the sequence of output passes for a decoder state. cvorgv readies a pass by choosing a
 * quantizer and resetting the pass components on the shared cuqxgm, cvorgw closes the pass and
 * advances the counter, and cvorgx reports whether the pass in progress is a dummy one. Choosing
 * the secondary quantizer sets the dummy flag, so the next cvorgv call takes the short branch that
 * clears it and switches modes. prepareClampTable publishes a byte lookup table and its offset on
 * the decoder state.
 */
#pragma warning disable 0472
#pragma warning disable 1573
namespace IronPdf.Extensions
{
    internal sealed partial class cuqxhn
    {
        #region Members

        /// <summary>the decoder state.</summary>
        private cuqxgm decoder;

        /// <summary>the current pass number.</summary>
        private int passNumber;

        /// <summary>indicates whether the current pass is a dummy pass.</summary>
        private bool isDummyPass;

        private bool auxiliaryFlag;

        /// <summary>the first quantizer.</summary>
        private cuqxhx primaryQuantizer;

        /// <summary>the second quantizer.</summary>
        private cuqxhx secondaryQuantizer;

        #endregion

        #region Constructors and Destructors

        /// <summary>Initializes a new instance of the <see cref="cuqxhn"/> class.</summary>
        /// <param name="state">the decoder state.</param>
        public cuqxhn(cuqxgm state)
        {
            decoder = state;
            cvorgy();
        }

        #endregion

        #region Methods

        /// <summary>prepares the next output pass.</summary>
        public void cvorgv()
        {
            // A dummy pass set up by the previous call is followed here by a real pass on the same
            // ymhatq, with the flag cleared and a different mode given to ymhatj and ymhath.
            if (isDummyPass)
            {
                isDummyPass = curcik.emplcv(0) != 0;
                decoder.ymhatq.uxmihk(curcik.emplcv(0) != 0);
                decoder.ymhatj.bpwyhm((cuqxig)curcik.emplcv(3));
                decoder.ymhath.xnldnl((cuqxig)curcik.emplcv(3));
            }
            else
            {
                // A quantizer is chosen only when ymhaqu is set and ymharh is null; otherwise
                // ymhatq stays as it is.
                if (decoder.ymhaqu && decoder.ymharh == null)
                {
                    if (decoder.ymhaqw && decoder.ymhara)
                    {
                        // The secondary quantizer gets a dummy pass first, and isDummyPass makes
                        // the next call take the first branch.
                        decoder.ymhatq = secondaryQuantizer;
                        isDummyPass = curcik.emplcv(1) != 0;
                    }
                    else if (decoder.ymhaqy)
                    {
                        decoder.ymhatq = primaryQuantizer;
                    }
                    else
                    {
                        // When neither quantizer applies, the condition is reported to the decoder
                        // state through btcbof.
                        decoder.btcbof((cuqxgo)curcik.emplcv(75));
                    }
                }

                decoder.ymhatn.yihjce();
                decoder.ymhati.oquxfa();
                // When ymhaqq is set, ymhato, the quantizer and the ymhatj and ymhath modes are
                // left untouched for this pass.
                if (!decoder.ymhaqq)
                {
                    decoder.ymhato.uupbjs();
                    if (decoder.ymhaqu) decoder.ymhatq.uxmihk(isDummyPass);

                    decoder.ymhatj.bpwyhm((cuqxig)(isDummyPass ? curcik.emplcv(4) : curcik.emplcv(0)));
                    decoder.ymhath.xnldnl((cuqxig)curcik.emplcv(0));
                }
            }

            // dhgebb gets the current pass index. dhgebc gets a higher total that counts the extra
            // dummy pass, and more passes when ymhaqp is set and ymhatk.aiuhfz() returns false.
            if (decoder.ymhaqf != null)
            {
                decoder.ymhaqf.dhgebb = passNumber;
                decoder.ymhaqf.dhgebc = passNumber + (isDummyPass ? curcik.emplcv(3) : curcik.emplcv(1));
                if (decoder.ymhaqp && !decoder.ymhatk.aiuhfz())
                {
                    decoder.ymhaqf.dhgebc += decoder.ymhara ? curcik.emplcv(3) : curcik.emplcv(1);
                }
            }
        }

        /// <summary>finishes the current output pass.</summary>
        public void cvorgw()
        {
            // The quantizer finish runs only under the same ymhaqu check as its start in cvorgv.
            if (this.decoder.ymhaqu) this.decoder.ymhatq.uxmihm();

            // The incremented counter becomes dhgebb on the next cvorgv call.
            this.passNumber += curcik.emplcv(1);
        }

        /// <summary>indicates whether the current pass is a dummy pass.</summary>
        /// <returns>
        /// <c>true</c> if the current pass is a dummy pass; otherwise, <c>false</c>.
        /// </returns>
        public bool cvorgx()
        {
            return this.isDummyPass;
        }

        /// <summary>builds the sample clamping table.</summary>
        private void prepareClampTable()
        {
            // Entries below the offset stay zero because a new byte array is zero-filled.
            var table = new byte[curcik.emplcv(65)];
            var offset = curcik.emplcv(240);
            // The table is stored before it is filled, and the decoder state holds this same
            // array, so it sees the values written below.
            decoder.ymhasq = table;
            decoder.ymhasr = offset;

            var index = curcik.emplcv(0);
            for (; index <= curcik.emplcv(26); index += curcik.emplcv(1))
            {
                table[offset + index] = (byte)index;
            }

            // index carries over from the first loop, so every later entry holds the first loop's
            // upper bound.
            for (; index < curcik.emplcv(221); index += curcik.emplcv(1))
            {
                table[offset + index] = (byte)curcik.emplcv(26);
            }
        }

        #endregion
    }
}
#pragma warning restore 1573
#pragma warning restore 0472
