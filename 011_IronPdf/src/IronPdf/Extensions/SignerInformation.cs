/*
 * Carries what is needed for one CMS signer entry: the signer identifier, the signature factory,
 * optional signed and unsigned attribute table generators, and the signer certificate. The
 * certificate is attached after construction through SetCertificate.
 */
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Cms;

namespace IronPdf.Extensions
{
    internal sealed class SignerInformation
    {
        internal X509Certificate certificate;
        internal ISignatureFactory signature_factory;
        internal readonly SignerIdentifier pkcs7_sid;
        internal CmsAttributeTableGenerator signed_attribute_generator;
        internal CmsAttributeTableGenerator unsigned_attribute_generator;
        /// <summary>
        /// When true, both attribute generators are left null.
        /// </summary>
        private bool direct_signature;

        internal SignerInformation(SignerIdentifier sid, ISignatureFactory signatureFactory) : this(sid, signatureFactory, false)
        {
        }

        internal SignerInformation(SignerIdentifier sid, ISignatureFactory signatureFactory, bool directSignature)
        {
            pkcs7_sid = sid;
            signature_factory = signatureFactory;
            direct_signature = directSignature;

            if (direct_signature)
            {
                signed_attribute_generator = null;
                unsigned_attribute_generator = null;
                return;
            }
            // A non-direct signer without explicit generators gets the default signed attribute
            // table and no unsigned attributes.
            signed_attribute_generator = new DefaultSignedAttributeTableGenerator();
            unsigned_attribute_generator = null;
        }
        internal SignerInformation(SignerIdentifier sid, ISignatureFactory signatureFactory, CmsAttributeTableGenerator signedAttributeGenerator, CmsAttributeTableGenerator unsignedAttributeGenerator)
        {
            pkcs7_sid = sid;
            signature_factory = signatureFactory;
            signed_attribute_generator = signedAttributeGenerator;
            unsigned_attribute_generator = unsignedAttributeGenerator;
            // Supplying generators always means a non-direct signer, and null generator values are
            // stored as given.
            direct_signature = false;
        }
        internal void SetCertificate(X509Certificate signerCertificate)
        {
            // The certificate stays null for signers that SignerInformationGenerator builds from a
            // subject key identifier.
            certificate = signerCertificate;
        }
    }
}
