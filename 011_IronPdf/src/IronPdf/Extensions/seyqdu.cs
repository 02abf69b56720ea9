/*
 * Holds fixed curve data for seyqde.mttlup. Its key bytes, curve, domain parameters and name are
 * computed once when it is constructed, and the getters only return them. The curve and its
 * parameters come from a named set looked up through seyqsl.udpqir.
 */
namespace IronPdf.Extensions { 
internal sealed class seyqdu : seyqdp
    {
        private byte[] keyBytes;
        private seyqkm curve;
        private seyqnx domainParameters;
        private string curveName;

        public seyqde scgtpd 
        {
            get 
            { 
                return seyqde.mttlup; 
            } 
        } 

        public byte[] scgtpe 
        { 
            get 
            { 
                // Callers receive the stored array directly, so writes to it persist in this
                // instance.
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
        public seyqdu()
        {
            // Unlike seyqds and seyqdt, the seyqkk here gets a second argument, seyvvw.vgnykc(37),
            // the same one seyqdr passes for its curve values.
            keyBytes = seyqlk.rdqoxe(new seyqkk(seyqsz.gukloc(seyvvz.vgnykm("", 61629),seyvvw.vgnykc(548)), seyvvw.vgnykc(37)));

            seyqrv parameters = seyqsl.udpqir(seyqsz.gukloc(seyvvz.vgnykm("", 58992),seyvvw.vgnykc(550)));
            this.curve = parameters.tewomc;
            // The four-argument seyqnx constructor is fed the looked-up fields in order, tewomc to
            // tewomf.
            this.domainParameters = new seyqnx (parameters.tewomc, parameters.tewomd, parameters.tewome, parameters.tewomf);
            this.curveName = seyqsz.gukloc(seyvvz.vgnykm("", 63268),seyvvw.vgnykc(551));
        }
    }
}
