/*
 * Registers DSA signing with a SHA-1 digest by naming the crypto types that CryptoConfig resolves.
 * Verification builds its deformatter by name, signing defers to the base class, and digests come
 * from esypny.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class esypnx : SignatureDescription
    {
        public esypnx()
        {
            KeyAlgorithm = @"System.Security.Cryptography.DSACryptoServiceProvider";
            DigestAlgorithm = @"System.Security.Cryptography.SHA1CryptoServiceProvider";
            DeformatterAlgorithm = @"System.Security.Cryptography.DSASignatureDeformatter";
            FormatterAlgorithm = @"System.Security.Cryptography.DSASignatureFormatter";
        }

        public override AsymmetricSignatureDeformatter CreateDeformatter(
            AsymmetricAlgorithm key)
        {
            // The cast throws if the configured name resolves to something other than an
            // AsymmetricSignatureDeformatter. SetKey runs before SetHashAlgorithm, and the hash is
            // fixed to SHA1 here regardless of DigestAlgorithm.
            var def = (AsymmetricSignatureDeformatter)
                CryptoConfig.CreateFromName(DeformatterAlgorithm);
            def.SetKey(key);
            def.SetHashAlgorithm(@"SHA1");
            return def;
        }

        public override AsymmetricSignatureFormatter CreateFormatter(
            AsymmetricAlgorithm key) => base.CreateFormatter(key);

        public override HashAlgorithm CreateDigest() => new esypny();

    }
}
