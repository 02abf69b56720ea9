/*
 * Describes an asymmetric signature scheme. The constructor fills in the four algorithm-name
 * properties, and the overrides build the deformatter, the formatter and the digest from them.
 */
using System.Security.Cryptography;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class CustomSignatureDescription : SignatureDescription
    {
        public CustomSignatureDescription()
        {
            KeyAlgorithm = tmkwoh.acrifb(tmlesr.cilcds(33640), tmless.cilcdv(391));
            DigestAlgorithm = tmkwoh.acrifb(tmlesr.cilcds(33246), tmless.cilcdv(395));
            FormatterAlgorithm = tmkwoh.acrifb(tmlesr.cilcds(33146), tmless.cilcdv(396));
            DeformatterAlgorithm = tmkwoh.acrifb(tmlesr.cilcds(32905), tmless.cilcdv(394));
        }

        /// <summary>
        /// Resolves DeformatterAlgorithm through CryptoConfig and casts the result. An unresolvable
        /// name yields null, and SetKey then throws; an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
        {
            AsymmetricSignatureDeformatter item = (AsymmetricSignatureDeformatter)CryptoConfig.CreateFromName(DeformatterAlgorithm);
            item.SetKey(key);
            // The hash name must be set after SetKey and before the deformatter verifies anything.
            item.SetHashAlgorithm(tmkwoh.acrifb(tmlesr.cilcds(34433), tmless.cilcdv(397)));
            return item;
        }

        public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key)
        {
            // Left to the base class, which builds the formatter from FormatterAlgorithm.
            return base.CreateFormatter(key);
        }

        public override HashAlgorithm CreateDigest()
        {
            // Each call returns a fresh hash object, which the caller owns.
            return new tmkvvk();
        }
    }
}
