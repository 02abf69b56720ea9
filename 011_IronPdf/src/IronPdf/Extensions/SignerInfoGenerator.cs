/*
 * Holds what is needed to produce one signer entry: a signer identifier, a content signer,
 * optional signed and unsigned attribute generators and, if set afterward, a certificate. The
 * three-argument constructor picks the attribute generators from the direct-signature flag, while
 * the four-argument one takes them exactly as passed.
 */
namespace IronPdf.Extensions
{
    internal sealed class SignerInfoGenerator
    {
        internal fvdvnc certificate;
        internal fvdwcl contentSigner;
        internal fvdxsx signerId;
        internal fvdwxg signedAttributeGenerator;
        internal fvdwxg unsignedAttributeGenerator;
        private bool isDirectSignature;

        /// <summary>
        /// Delegates with the flag derived from fvedlp.igfdbs(0), so which generators are created
        /// depends on that value.
        /// </summary>
        internal SignerInfoGenerator(
            fvdxsx id,
            fvdwcl signer)
            : this(id, signer, fvedlp.igfdbs(0) != 0)
        { }

        internal SignerInfoGenerator(
            fvdxsx id,
            fvdwcl signer,
            bool directSignature)
        {
            signerId = id;
            contentSigner = signer;
            isDirectSignature = directSignature;

            // A direct signature gets no attribute generators at all; otherwise a new fvdwys fills
            // the signed slot and the unsigned slot stays null.
            if (isDirectSignature)
            {
                signedAttributeGenerator = null;
                unsignedAttributeGenerator = null;
            }
            else
            {
                signedAttributeGenerator = new fvdwys();
                unsignedAttributeGenerator = null;
            }
        }

        internal SignerInfoGenerator(
            fvdxsx id,
            fvdwcl signer,
            fvdwxg signedGenerator,
            fvdwxg unsignedGenerator)
        {
            signerId = id;
            contentSigner = signer;
            signedAttributeGenerator = signedGenerator;
            unsignedAttributeGenerator = unsignedGenerator;
            isDirectSignature = fvedlp.igfdbs(0) != 0;
        }

        /// <summary>
        /// Only the certificate-based Build path calls this, so generators built from a subject key
        /// identifier keep certificate null.
        /// </summary>
        internal void SetCertificate(
            fvdvnc cert)
        {
            certificate = cert;
        }
    }
}
