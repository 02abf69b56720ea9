/*
 * Describes a signature scheme to the .NET crypto configuration. The constructor fills in the key,
 * formatter, deformatter and digest algorithm names. CreateDeformatter builds the deformatter by
 * name through CryptoConfig, binds the key and sets a hash algorithm on it. CreateFormatter leaves
 * formatter creation to the base class, and CreateDigest returns a new dqupme.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class AlternateSignatureDescription : SignatureDescription
    {
        public AlternateSignatureDescription()
        {
            KeyAlgorithm = dquqez.aijqhi(dquyji.rdaihe(64976), dquyjj.rdaihh(414));
            FormatterAlgorithm = dquqez.aijqhi(dquyji.rdaihe(65137), dquyjj.rdaihh(418));
            DeformatterAlgorithm = dquqez.aijqhi(dquyji.rdaihe(65288), dquyjj.rdaihh(420));
            DigestAlgorithm = dquqez.aijqhi(dquyji.rdaihe(65445), dquyjj.rdaihh(421));
        }

        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
        {
            var formatter = (AsymmetricSignatureDeformatter)CryptoConfig.CreateFromName(DeformatterAlgorithm);
            formatter.SetKey(key);
            formatter.SetHashAlgorithm(dquqez.aijqhi(dquyji.rdaihe(63603), dquyjj.rdaihh(422)));
            return formatter;
        }

        public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key)
        {
            return base.CreateFormatter(key);
        }

        public override HashAlgorithm CreateDigest()
        {
            return new dqupme();
        }
    }
}
