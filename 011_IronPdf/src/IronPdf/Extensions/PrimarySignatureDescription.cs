/*
 * Tells .NET cryptography which key, formatter, deformatter and digest names go together for one
 * signature scheme. Each name is built by a lookup call in the constructor. Verification resolves
 * its deformatter from these names, while hashing always uses ManagedDigest instead of resolving
 * DigestAlgorithm.
 */
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class PrimarySignatureDescription : SignatureDescription
    {
        public PrimarySignatureDescription()
        {
            // All four algorithm names are resolved once, here, and read later by the Create
            // methods.
            FormatterAlgorithm = fvdvhf.lgbvvv(fvedlo.igfdbp(40910), fvedlp.igfdbs(410));
            KeyAlgorithm = fvdvhf.lgbvvv(fvedlo.igfdbp(40759), fvedlp.igfdbs(412));
            DigestAlgorithm = fvdvhf.lgbvvv(fvedlo.igfdbp(40598), fvedlp.igfdbs(417));
            DeformatterAlgorithm = fvdvhf.lgbvvv(fvedlo.igfdbp(40442), fvedlp.igfdbs(419));
        }

        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
        {
            // CryptoConfig builds the deformatter from the name stored by the constructor. The
            // cast requires that name to map to an AsymmetricSignatureDeformatter type.
            AsymmetricSignatureDeformatter asymmetricSignatureDeformatter = (AsymmetricSignatureDeformatter)CryptoConfig.CreateFromName(DeformatterAlgorithm);
            // The hash name passed here comes from its own lookup, separate from DigestAlgorithm.
            // Both the hash name and the key must be set before the deformatter can verify.
            asymmetricSignatureDeformatter.SetHashAlgorithm(fvdvhf.lgbvvv(fvedlo.igfdbp(40229), fvedlp.igfdbs(424)));
            asymmetricSignatureDeformatter.SetKey(key);
            return asymmetricSignatureDeformatter;
        }

        public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key)
        {
            // Formatting is left to the base class, which builds the formatter from
            // FormatterAlgorithm.
            AsymmetricSignatureFormatter asymmetricSignatureFormatter = base.CreateFormatter(key);
            return asymmetricSignatureFormatter;
        }

        public override HashAlgorithm CreateDigest()
        {
            // Each call returns a fresh ManagedDigest, so concurrent signatures share no hash
            // state.
            HashAlgorithm hashAlgorithm = new ManagedDigest();
            return hashAlgorithm;
        }

        internal static int SelectValue(int state)
        {
            int num = state;
            // The offset is state minus a fixed base. For example, state equal to base + 5 takes
            // case 5. Only offsets 0–9, 11–13 and 16 have cases.
            switch (num - (fvedlp.igfdbs(428) + fvedlp.igfdbs(429) - fvedlp.igfdbs(430) + fvedlp.igfdbs(431)))
            {
                case 1:
                    return -(~(-fvedlp.igfdbs(432) ^ fvedlp.igfdbs(433)) >> fvedlp.igfdbs(32));
                case 2:
                    return fvedlp.igfdbs(434) + fvedlp.igfdbs(435) >> fvedlp.igfdbs(3);
                case 8:
                    return fvedlp.igfdbs(436) - fvedlp.igfdbs(437) + fvedlp.igfdbs(438) - fvedlp.igfdbs(439);
                case 0:
                    return ~(fvedlp.igfdbs(440) + fvedlp.igfdbs(441)) - fvedlp.igfdbs(442);
                case 5:
                    return -(fvedlp.igfdbs(443) << fvedlp.igfdbs(1)) - fvedlp.igfdbs(444) ^ fvedlp.igfdbs(445);
                case 7:
                    return (~fvedlp.igfdbs(446) + fvedlp.igfdbs(447) >> fvedlp.igfdbs(3)) - fvedlp.igfdbs(448);
                case 6:
                    return fvedlp.igfdbs(449) ^ fvedlp.igfdbs(450);
                case 12:
                    return (fvedlp.igfdbs(451) ^ fvedlp.igfdbs(452)) >> fvedlp.igfdbs(2);
                case 11:
                    return -fvedlp.igfdbs(453) ^ fvedlp.igfdbs(454);
                case 13:
                    return -fvedlp.igfdbs(82);
                case 3:
                    return ~(fvedlp.igfdbs(455) ^ fvedlp.igfdbs(456));
                case 16:
                    return ~((-fvedlp.igfdbs(457) + fvedlp.igfdbs(458) ^ fvedlp.igfdbs(459)) >> fvedlp.igfdbs(1));
                case 4:
                    return fvedlp.igfdbs(460) + fvedlp.igfdbs(461) - fvedlp.igfdbs(462);
                case 9:
                    return fvedlp.igfdbs(463) + fvedlp.igfdbs(464) >> fvedlp.igfdbs(26) ^ fvedlp.igfdbs(465);
            }
            // Offsets 10, 14, 15, negatives and anything above 16 all reach this fallback value.
            return ~(-(fvedlp.igfdbs(466) ^ fvedlp.igfdbs(467)) - fvedlp.igfdbs(468));
        }
    }
}
