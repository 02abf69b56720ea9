/*
 * Fluent builder that records signing options and turns a signature factory plus either a
 * certificate or a subject key identifier into a SignerInformation. Its configuration methods
 * return the same instance so they can be chained before Build. The private
 * CreateSignerInformation decides which SignerInformation constructor the recorded options map to.
 */
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;

namespace IronPdf.Extensions
{
    internal sealed class SignerInformationGenerator
    {
        private bool directSignature;
        private CmsAttributeTableGenerator signedAttributeGenerator;
        private CmsAttributeTableGenerator unsignedAttributeGenerator;

        /// <summary>
        /// Constructor.
        /// </summary>
        public SignerInformationGenerator()
        {
        }
        public SignerInformationGenerator SetDirectSignature(bool hasNoSignedAttributes)
        {
            directSignature = hasNoSignedAttributes;

            return this;
        }
        public SignerInformationGenerator WithSignedAttributeGenerator(CmsAttributeTableGenerator signedAttGen)
        {
            signedAttributeGenerator = signedAttGen;

            return this;
        }
        public SignerInformationGenerator WithUnsignedAttributeGenerator(CmsAttributeTableGenerator unsignedAttGen)
        {
            unsignedAttributeGenerator = unsignedAttGen;

            return this;
        }
        public SignerInformation Build(ISignatureFactory signatureFactory, X509Certificate certificate)
        {
            // Identifies the signer by the certificate's issuer name and serial number, and the
            // certificate is then attached to the result.
            SignerIdentifier sid = new SignerIdentifier(new IssuerAndSerialNumber(certificate.IssuerDN, new DerInteger(certificate.SerialNumber)));
            SignerInformation signerInfo = CreateSignerInformation(signatureFactory, sid);

            signerInfo.SetCertificate(certificate);

            return signerInfo;
        }
        public SignerInformation Build(ISignatureFactory signatureFactory, byte[] subjectKeyIdentifier)
        {
            // The key identifier is wrapped as an octet string, and no certificate is attached in
            // this path.
            SignerIdentifier sid = new SignerIdentifier(new DerOctetString(subjectKeyIdentifier));

            return CreateSignerInformation(signatureFactory, sid);
        }
        private SignerInformation CreateSignerInformation(ISignatureFactory signatureFactory, SignerIdentifier sid)
        {
            // Direct signature takes precedence, so any configured attribute generators are
            // ignored.
            if (directSignature)
            {
                return new SignerInformation(sid, signatureFactory, true);
            }

            if (signedAttributeGenerator != null || unsignedAttributeGenerator != null)
            {
                if (signedAttributeGenerator == null)
                {
                    // This default is written back to the field, so it persists for later Build
                    // calls on the same generator.
                    signedAttributeGenerator = new DefaultSignedAttributeTableGenerator();
                }

                return new SignerInformation(sid, signatureFactory, signedAttributeGenerator, unsignedAttributeGenerator);
            }

            // With nothing configured, SignerInformation itself installs the default signed
            // attribute generator.
            return new SignerInformation(sid, signatureFactory);
        }
    }
}
