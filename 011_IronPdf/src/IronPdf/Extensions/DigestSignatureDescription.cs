/*
 * Supplies a SignatureDescription whose four algorithm names are set in the constructor.
 * CreateDeformatter builds the deformatter by name through CryptoConfig, binds the key and fixes
 * its hash algorithm. CreateFormatter defers to the base class. CreateDigest returns a
 * DigestHashAlgorithm, so digests made through this description come from that dquqap-backed
 * hasher.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class DigestSignatureDescription : SignatureDescription
    {
        public DigestSignatureDescription()
        {
            KeyAlgorithm = dquqez.aijqhi(dquyji.rdaihe(62221), dquyjj.rdaihh(407));
            DigestAlgorithm = dquqez.aijqhi(dquyji.rdaihe(64639), dquyjj.rdaihh(410));
            FormatterAlgorithm = dquqez.aijqhi(dquyji.rdaihe(64787), dquyjj.rdaihh(411));
            DeformatterAlgorithm = dquqez.aijqhi(dquyji.rdaihe(62370), dquyjj.rdaihh(409));
        }

        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
        {
            var formatter = (AsymmetricSignatureDeformatter)CryptoConfig.CreateFromName(DeformatterAlgorithm);
            formatter.SetKey(key);
            formatter.SetHashAlgorithm(dquqez.aijqhi(dquyji.rdaihe(64938), dquyjj.rdaihh(412)));
            return formatter;
        }

        public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key)
        {
            return base.CreateFormatter(key);
        }

        /// <summary>
        /// Each call creates a separate instance, so callers never share hash state.
        /// </summary>
        public override HashAlgorithm CreateDigest()
        {
            return new DigestHashAlgorithm();
        }
    }
}
