/*
 * Collects options through chained setters that each return the same builder, then turns a content
 * signer plus either a certificate or a subject key identifier into a SignerInfoGenerator. Both
 * Build overloads derive a signer identifier and pass it to CreateGenerator, which chooses a
 * constructor from the stored options.
 */
namespace IronPdf.Extensions
{
    internal sealed class SignerInfoGeneratorBuilder
    {
        private bool directSignature;
        private fvdwxg signedGenerator;
        private fvdwxg unsignedGenerator;

        public SignerInfoGeneratorBuilder()
        { }

        public SignerInfoGeneratorBuilder SetDirectSignature(
            bool hasNoSignedAttributes)
        {
            directSignature = hasNoSignedAttributes;
            return this;
        }

        public SignerInfoGeneratorBuilder SetSignedAttributeGenerator(
            fvdwxg generator)
        {
            signedGenerator = generator;
            return this;
        }

        public SignerInfoGeneratorBuilder SetUnsignedAttributeGenerator(
            fvdwxg generator)
        {
            unsignedGenerator = generator;
            return this;
        }

        public SignerInfoGenerator Build(
            fvdwcl contentSigner,
            fvdvnc certificate)
        {
            // The identifier pairs certificate.rmpvfh with certificate.touold wrapped in fvdxga,
            // and the same certificate is also attached to the result.
            fvdxsx signerId = new fvdxsx(new fvdxsc(certificate.rmpvfh, new fvdxga(certificate.touold)));
            SignerInfoGenerator generator = CreateGenerator(contentSigner, signerId);
            generator.SetCertificate(certificate);
            return generator;
        }

        public SignerInfoGenerator Build(
            fvdwcl contentSigner,
            byte[] subjectKeyIdentifier)
        {
            // The identifier comes from the key bytes alone, so no certificate is attached to the
            // result.
            fvdxsx signerId = new fvdxsx(new fvdxge(subjectKeyIdentifier));
            return CreateGenerator(contentSigner, signerId);
        }

        private SignerInfoGenerator CreateGenerator(
            fvdwcl contentSigner,
            fvdxsx signerId)
        {
            // The direct-signature option takes precedence, so any attribute generators set on the
            // builder are ignored here.
            if (directSignature)
                return new SignerInfoGenerator(signerId, contentSigner, fvedlp.igfdbs(1) != 0);

            if (signedGenerator != null || unsignedGenerator != null)
            {
                // If only an unsigned generator was set, a default fvdwys fills the signed slot;
                // the assignment stays on the builder, so later Build calls reuse that same
                // instance.
                if (signedGenerator == null)
                    signedGenerator = new fvdwys();

                return new SignerInfoGenerator(signerId, contentSigner, signedGenerator, unsignedGenerator);
            }

            // With no options set, the two-argument constructor decides the generators from its
            // own flag.
            return new SignerInfoGenerator(signerId, contentSigner);
        }
    }
}
