/*
 * Models a composite made of up to four seytxn parts that share one seytya owner and one int flags
 * value, and writes those parts to a stream. Constructors start it empty, copy another seytxo's
 * parts, or wrap a single component as the first part. stpoxq and stpoxr derive further parts from
 * the first part, while stpoxs and stpoxt place a part by channel number. telicz and stpoxu push a
 * new owner or flags value down to every part that exists. The mode field decides which parts
 * ydujlp writes and in what order.
 */
namespace IronPdf.Extensions {
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.IO;
    using System.Runtime.Versioning;
	
    /// <summary>
    /// Each part slot may be null, and every method checks for null before touching a part, except
    /// ydujlp in the single-part mode.
    /// </summary>
    internal sealed class seytxo : seytsx, seytvf, seytti
	{
        private seytya owner;
        private seytxn first;
        private seytxn second;
        private seytxn third;
        private seytxn fourth;
        /// <summary>
        /// Passed to every part through qrrkjw, so all parts carry the same value after any
        /// constructor, stpoxs or stpoxu.
        /// </summary>
        private int flags;
        /// <summary>
        /// Compared only against seyvvw.vgnykc(1) and seyvvw.vgnykc(6), and ydujlp writes nothing
        /// for any other value.
        /// </summary>
        private int mode;

		// Constructors

        public seytxo() : base(new seyttu(string.Empty), seyvvw.vgnykc(0) != 0) {
            // Leaves owner and all four parts null, and flags keeps its default of zero.
            this.mode = seyvvw.vgnykc(0);
        }

        public seytxo(seytya generatedColor, int RGB) : base(new seyttu(string.Empty), seyvvw.vgnykc(0) != 0)  {
			this.owner = generatedColor;
            this.flags = RGB;
        }

        /// <summary>
        /// Copies each non-null part of baseShadow as a new seytxn bound to this owner and keeps
        /// its mode, while parts that are null stay null.
        /// </summary>
        public seytxo(seytya generatedColor, seytxo baseShadow, int channel) : base(new seyttu(string.Empty), seyvvw.vgnykc(0) != 0) {
			this.owner = generatedColor;
            this.mode = baseShadow.GetMode();
            this.flags = channel;
            if (baseShadow.GetFirst() != null) {
                this.first = new seytxn(this.owner, baseShadow.GetFirst(), seyvvw.vgnykc(1));
            }
            if (baseShadow.GetSecond() != null) {
                this.second = new seytxn(this.owner, baseShadow.GetSecond(), seyvvw.vgnykc(0));
            }
            if (baseShadow.GetThird() != null) {
                this.third = new seytxn(this.owner, baseShadow.GetThird(), seyvvw.vgnykc(6));
            }
            if (baseShadow.GetFourth() != null) {
                this.fourth = new seytxn(this.owner, baseShadow.GetFourth(), seyvvw.vgnykc(2));
            }
            // Runs after all copies exist, so that a single pass gives channel to every copied
            // part.
            stpoxu(this.flags);
        }

        /// <summary>
        /// Makes component the only part with mode vgnykc(1), so ydujlp writes just the first part.
        /// </summary>
        public seytxo(seytya generatedColor, seytxn component, int channel) : base(new seyttu(string.Empty), seyvvw.vgnykc(0) != 0) {
            this.owner = generatedColor;
            this.flags = channel;
            this.mode = seyvvw.vgnykc(1);
            this.first = new seytxn(generatedColor, component, seyvvw.vgnykc(1));
            this.first.qrrkjw(this.flags);
        }

        /// <summary>
        /// Does the same as the component constructor, but builds the first part from a seytsx and
        /// also passes RGB to it.
        /// </summary>
        public seytxo(seytya generatedColor, seytsx color, int RGB) : base(new seyttu(string.Empty), seyvvw.vgnykc(0) != 0) {
            this.owner = generatedColor;
            this.flags = RGB;
            this.mode = seyvvw.vgnykc(1);
            this.first = new seytxn(generatedColor, color, RGB, seyvvw.vgnykc(1));
            this.first.qrrkjw(this.flags);
        }

        protected seytxn GetFirst()
        {
            return first;
        }

        protected seytxn GetSecond()
        {
            return second;
        }

        protected seytxn GetThird()
        {
            return third;
        }
        
        protected seytxn GetFourth()
        {
            return fourth;
        }

        protected int GetMode() {
            return this.mode;
        }

        /// <summary>
        /// When third exists this returns whether seyvvw.vgnykc(1) is nonzero, and otherwise it
        /// returns whether fourth exists.
        /// </summary>
        public bool stpoxo()
        {
            return (third != null) ? seyvvw.vgnykc(1) != 0 : (fourth != null);
        }

        public bool stpoxp()
        {
            return second != null;
        }

        /// <summary>
        /// In mode vgnykc(1) this splits first into new third and fourth parts, then switches to
        /// mode vgnykc(6). In mode vgnykc(6) it fills only a missing third or fourth, and only
        /// while first still exists. Any other mode is left unchanged.
        /// </summary>
        public void stpoxq()
        {
            if (this.mode == seyvvw.vgnykc(1)) {
                this.mode = seyvvw.vgnykc(6);
                this.third = new seytxn(this.owner, first, seyvvw.vgnykc(6));
                this.third.qrrkjw(this.flags);
                this.fourth = new seytxn(this.owner, first, seyvvw.vgnykc(2));
                this.fourth.qrrkjw(this.flags);
                // Cleared only after both derivations, since each of them reads first.
                first = null;
                return;
            }
            if (this.mode != seyvvw.vgnykc(6)) {
                return;
            }
            if (third == null) {
                if (first != null) {
                    this.third = new seytxn(this.owner, first, seyvvw.vgnykc(6));
                    this.third.qrrkjw(this.flags);
                }
            }
            if (fourth == null) {
                if (first != null) {
                    this.fourth = new seytxn(this.owner, first, seyvvw.vgnykc(2));
                    this.fourth.qrrkjw(this.flags);
                }
            }
            // first is dropped even when both third and fourth already existed and nothing was
            // derived from it.
            first = null;
        }

        /// <summary>
        /// Acts only in mode vgnykc(1) and keeps first, so a later ydujlp writes second and then
        /// first.
        /// </summary>
        public void stpoxr()
        {
            if (this.mode == seyvvw.vgnykc(1)) {
                this.second = new seytxn(this.owner, first, seyvvw.vgnykc(0));
                this.mode = seyvvw.vgnykc(6);
                this.second.qrrkjw(this.flags);
            }
        }

        /// <summary>
        /// Sets the part's channel, owner and flags before storing it. Channels 0, 1, 2 and 4
        /// choose second, first, third and fourth. Any other channel still switches the mode but
        /// stores nothing.
        /// </summary>
        public void stpoxs(seytxn generated, int colorChannel)
        {
            
            this.mode = seyvvw.vgnykc(6);
            generated.qrrkjv(colorChannel);
            generated.telicz(owner);
            generated.qrrkjw(flags);
            
            switch (colorChannel) {
                case 0: {
                        second = generated;
                        break;
                    }
                case 1: {
                        first = generated;
                        break;
                    }
                case 2: {
                        third = generated;
                        break;
                    }
                case 4: {
                        fourth = generated;
                        break;
                    }
                default: {
                        break;
                    }
            }
        }

        /// <summary>
        /// Works like stpoxs but builds a new part from color with the current owner and flags, and
        /// any unmatched channel only changes the mode.
        /// </summary>
        public void stpoxt(seytsx color, int colorChannel)
        {
            
            this.mode = seyvvw.vgnykc(6);
            
            switch (colorChannel) {
                
                case 0: {
                        second = new seytxn(owner, color, flags, colorChannel);
                        break;
                    }
                case 1: {
                        first = new seytxn(owner, color, flags, colorChannel);
                        break;
                    }
                case 2: {
                        third = new seytxn(owner, color, flags, colorChannel);
                        break;
                    }
                case 4: {
                        fourth = new seytxn(owner, color, flags, colorChannel);
                        break;
                    }
                default: {
                        break;
                    }
            }
        }

        public void telicx(bool negative)
        {
        }

        public void telicy(bool translucent)
        {
        }

        /// <summary>
        /// Rebinds this object and each existing part to asc.
        /// </summary>
        public void telicz(seytya asc)
        {
			owner = asc;
            if (first != null) {
                first.telicz(owner);
            }
            if (second != null) {
                second.telicz(owner);
            }
            if (third != null) {
                third.telicz(owner);
            }
            if (fourth != null) {
                fourth.telicz(owner);
            }
        }

        /// <summary>
        /// Stores chan and pushes it into each existing part.
        /// </summary>
        public void stpoxu(int chan)
        {
            this.flags = chan;
            if (first != null) {
                first.qrrkjw(flags);
            }
            if (second != null) {
                second.qrrkjw(flags);
            }
            if (third != null) {
                third.qrrkjw(flags);
            }
            if (fourth != null) {
                fourth.qrrkjw(flags);
            }
        }

        /// <summary>
        /// In mode vgnykc(1) this writes only first. In mode vgnykc(6) it writes the existing parts
        /// in the order second, third, fourth and first.
        /// </summary>
        public void ydujlp(Stream os)
        {
            if (mode == seyvvw.vgnykc(1)) {
                first.ydujlp(os);
            } else if (mode == seyvvw.vgnykc(6)) {
                if (second != null) {
                    second.ydujlp(os);
                }
                if (third != null) {
                    third.ydujlp(os);
                }
                if (fourth != null) {
                    fourth.ydujlp(os);
                }
                if (first != null) {
                    first.ydujlp(os);
                }
            }
		}
	}
}
