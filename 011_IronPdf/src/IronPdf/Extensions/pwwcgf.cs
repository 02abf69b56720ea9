/*
 * Builds a pwwclu signer around a new pwwckz and the result of pwwbkl.hxgtck for the digest, then
 * initializes it once with the forSigning flag and parameters. sxvvgk returns a composite pwwczp
 * built from the same digest, while sftwms and sftwmt pass bytes to signer.ueyigs and wrap its
 * result in pwwbup.
 */
namespace IronPdf.Extensions
{
    internal class pwwcgf : pwwbty, pwwbtx
    {
        private readonly pwwczp algorithmDetails;
        private readonly pwwbtf signer;

        public pwwcgf(bool forSigning, pwwbto parameters, pwwcxv digestIdentifier)
        {
            pwwczp digestAlgorithm = new pwwczp(digestIdentifier, (pwwcvw)pwwcxt.slibgh);
            signer = new pwwclu((pwwbtf)new pwwckz(), pwwbkl.hxgtck(digestIdentifier));
            signer.ueyigp(forSigning, parameters);
            algorithmDetails = new pwwczp(pwwdef.kixrcl, (pwwcvw)new pwwdei(digestAlgorithm, new pwwczp(pwwdef.kixrcm, (pwwcvw)digestAlgorithm), pwwdei.slibuj));
        }

        public object sxvvgk
        {
            get
            {
                return (object)this.algorithmDetails;
            }
        }

        public pwwbtj sftwms(byte[] data, int offset, int length)
        {
            return (pwwbtj)new pwwbup(this.signer.ueyigs(data, offset, length));
        }

        public pwwbtj sftwmt(byte[] data)
        {
            // data.Length is read directly, so a null array throws NullReferenceException before
            // the signer is reached.
            return (pwwbtj)new pwwbup(this.signer.ueyigs(data, pwweyq.fcnweh(0), data.Length));
        }
    }
}
