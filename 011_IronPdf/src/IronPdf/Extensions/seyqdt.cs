/*
 * Holds fixed curve data for seyqde.mttluo, built the same way as seyqds but from a different
 * named parameter set. The key bytes are made from a seyqkk and stored. The curve and domain
 * parameters come from the seyqrv that seyqsl.udpqir returns, and all fields are set once in the
 * constructor.
 */
namespace IronPdf.Extensions {
internal sealed class seyqdt : seyqdp
    {
        private byte[] keyBytes;
        private seyqkm curve;
        private seyqnx domainParameters;
        private string curveName;

        public seyqde scgtpd 
        {
            get 
            { 
                return seyqde.mttluo; 
            } 
        } 

        public byte[] scgtpe 
        { 
            get 
            { 
                // Gives out the field's own array, with no copy made.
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
        public seyqdt()
        {

            this.keyBytes = seyqlk.rdqoxe(new seyqkk(seyqsz.gukloc(seyvvz.vgnykm("", 63456),seyvvw.vgnykc(508))));

            seyqrv parameters = seyqsl.udpqir(seyqsz.gukloc(seyvvz.vgnykm("", 57543),seyvvw.vgnykc(509)));
            // The curve field and the first seyqnx argument are the same tewomc object, so scgtpf
            // and the domain parameters refer to one curve.
            this.curve = parameters.tewomc;
            this.domainParameters = new seyqnx (parameters.tewomc, parameters.tewomd, parameters.tewome, parameters.tewomf);
            this.curveName = seyqsz.gukloc(seyvvz.vgnykm("", 59006),seyvvw.vgnykc(510));
        }
    }
}
