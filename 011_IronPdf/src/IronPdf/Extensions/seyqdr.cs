/*
 * Holds one fixed set of curve data that the constructor computes once. It keeps key bytes, a
 * curve built from three values, and domain parameters that combine that curve with a generator
 * point and an order. It also keeps a name, and the getters only hand back these fields.
 */
namespace IronPdf.Extensions {
internal sealed class seyqdr : seyqdp
    {
        private byte[] keyBytes;
        private seyqkm curve;
        private seyqnx domainParameters;
        private string curveName;

        public seyqde scgtpd 
        {
            get 
            { 
                // Ties this class to seyqde.mttlum, the value for which jifnny returns it.
                return seyqde.mttlum; 
            } 
        } 

        public byte[] scgtpe 
        { 
            get 
            { 
                // Returns the stored array itself, not a copy, so changes a caller makes to it are
                // seen by every later reader of this instance.
                return this.keyBytes; 
            }
        }

        public seyqkm scgtpf 
        {
            get 
            { 
                return this.curve; 
            }
        }

        public seyqnx scgtpg 
        {
            get 
            { 
                return this.domainParameters; 
            }
        }

        public string scgtph 
        {
            get 
            { 
                return this.curveName; 
            }
        }    
        public seyqdr()
        {

            this.keyBytes = seyqlk.rdqoxe(new seyqkk(seyqsz.gukloc(seyvvz.vgnykm("", 61569),seyvvw.vgnykc(496))));
            seyqkk prime = new seyqkk(seyqsz.gukloc(seyvvz.vgnykm("", 59090),seyvvw.vgnykc(497)), seyvvw.vgnykc(37));
            seyqkk coefficientA = new seyqkk(seyqsz.gukloc(seyvvz.vgnykm("", 60739),seyvvw.vgnykc(498)), seyvvw.vgnykc(37));
            seyqkk coefficientB = new seyqkk(seyqsz.gukloc(seyvvz.vgnykm("", 63338),seyvvw.vgnykc(502)), seyvvw.vgnykc(37));
            // The curve must exist before the generator, because the generator's bytes are decoded
            // into a point through this curve's qclrmj.
            this.curve = new seyqko(prime, coefficientA, coefficientB);
            seyqkt generator = this.curve.qclrmj(seyqlz.ltgdtt(seyqsz.gukloc(seyvvz.vgnykm("", 57460),seyvvw.vgnykc(500))));
            seyqkk order = new seyqkk(seyqsz.gukloc(seyvvz.vgnykm("", 63562),seyvvw.vgnykc(499)), seyvvw.vgnykc(37));
            // Here seyqnx gets three arguments, while the sibling classes pass four values taken
            // from a looked-up parameter set.
            this.domainParameters = new seyqnx(this.curve, generator, order);
            this.curveName = seyqsz.gukloc(seyvvz.vgnykm("", 62884),seyvvw.vgnykc(501));
        }
    }
}
