/*
 * Holds fixed curve data for seyqde.mttlun. The key bytes come from a seyqkk, while the curve,
 * domain parameters and name come from a parameter set looked up through seyqsl.udpqir. The
 * getters return these fields unchanged.
 */
namespace IronPdf.Extensions {
internal sealed class seyqds : seyqdp
    {
        private byte[] keyBytes;
        private seyqkm curve;
        private seyqnx domainParameters;
        private string curveName;

        public seyqde scgtpd 
        {
            get 
            { 
                return seyqde.mttlun; 
            } 
        } 

        public byte[] scgtpe 
        { 
            get 
            { 
                // This is the same array reference on every call, so callers that modify it alter
                // this instance.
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
        public seyqds()
        {

            this.keyBytes = seyqlk.rdqoxe(new seyqkk(seyqsz.gukloc(seyvvz.vgnykm("", 57958),seyvvw.vgnykc(503))));

            // No curve is assembled here: the looked-up set supplies it in tewomc, along with
            // three more values for the four-argument seyqnx constructor.
            seyqrv parameters = seyqsl.udpqir(seyqsz.gukloc(seyvvz.vgnykm("", 57402),seyvvw.vgnykc(504)));
            this.curve = parameters.tewomc;
            this.domainParameters = new seyqnx(parameters.tewomc, parameters.tewomd, parameters.tewome, parameters.tewomf);
            this.curveName = seyqsz.gukloc(seyvvz.vgnykm("", 63320),seyvvw.vgnykc(506));
        }
    }
}
