/*
 * Pairs a second set of key, formatter, deformatter and digest names for one signature scheme. The
 * constructor resolves the names through lookup calls. Verification resolves its deformatter by
 * name, while hashing uses the fvduoq digest type directly.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class SecondarySignatureDescription : SignatureDescription
    {
        public SecondarySignatureDescription()
        {
            DigestAlgorithm = fvdvhf.lgbvvv(fvedlo.igfdbp(40195), fvedlp.igfdbs(474));
            KeyAlgorithm = fvdvhf.lgbvvv(fvedlo.igfdbp(40041), fvedlp.igfdbs(371));
            FormatterAlgorithm = fvdvhf.lgbvvv(fvedlo.igfdbp(39880), fvedlp.igfdbs(475));
            DeformatterAlgorithm = fvdvhf.lgbvvv(fvedlo.igfdbp(39729), fvedlp.igfdbs(476));
        }

        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
        {
            // The deformatter name from the constructor must map to an
            // AsymmetricSignatureDeformatter type, or the cast fails.
            AsymmetricSignatureDeformatter asymmetricSignatureDeformatter = (AsymmetricSignatureDeformatter)CryptoConfig.CreateFromName(DeformatterAlgorithm);
            // The hash name is set before the key, and both must be in place before verification.
            asymmetricSignatureDeformatter.SetHashAlgorithm(fvdvhf.lgbvvv(fvedlo.igfdbp(39580), fvedlp.igfdbs(477)));
            asymmetricSignatureDeformatter.SetKey(key);
            return asymmetricSignatureDeformatter;
        }

        public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key)
        {
            AsymmetricSignatureFormatter asymmetricSignatureFormatter = base.CreateFormatter(key);
            return asymmetricSignatureFormatter;
        }

        public override HashAlgorithm CreateDigest()
        {
            // Returns a new instance on every call, bypassing any CryptoConfig lookup of
            // DigestAlgorithm.
            HashAlgorithm hashAlgorithm = new fvduoq();
            return hashAlgorithm;
        }
    }
}
