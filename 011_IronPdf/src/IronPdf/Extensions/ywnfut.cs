/*
 * Builds a cipher object from a digest identifier and uses it to encrypt or decrypt byte ranges,
 * wrapping each result in ywnfjd. ywnfuu keeps the digest identifier and makes a new ywnfut on
 * each vychik call. The constructor fixes the direction and key once, so every later call uses
 * them.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnfut : ywnfim, ywnfil
    {
        public ywnfut(bool forEncryption, ywnfic key, ywngmj digestOid)
        {
            // This hash identifier is used twice in the identifier built below.
            ywngod hashAlgorithm = new ywngod(digestOid, ywngmh.aqgshg);

            cipher = new ywngai(new ywnfzn(), ywneyz.dvpaoe(digestOid));
            // The cipher must be set up here, before uqdmhc or xyebpu can use it.
            cipher.uesegw(forEncryption, key);

            // The parameters hold hashAlgorithm directly and also wrapped in a second ywngod under
            // ywngst.jlksgx.
            algorithmIdentifier = new ywngod(ywngst.jlksgw, new ywngsw(hashAlgorithm, new ywngod(ywngst.jlksgx, hashAlgorithm), ywngsw.aqgsvi));
        }

        private readonly ywngod algorithmIdentifier;
        private readonly ywnfht cipher;

        public object xoceap { get { return algorithmIdentifier; } }

        public ywnfhx uqdmhc(byte[] bcdt, int bcdu, int bcdv)
        {
            return new ywnfjd(cipher.uesegz(bcdt, bcdu, bcdv));
        }

        public ywnfhx xyebpu(byte[] bcdy)
        {
            // Processes the whole array. A null array fails at bcdy.Length.
            return new ywnfjd(cipher.uesegz(bcdy, ywnjqh.llstbb(0), bcdy.Length));
        }
    }

    internal sealed class ywnfuu : ywnfus
    {
        private readonly ywngmj digestOid;

        internal ywnfuu(ywngmj digestOid)
        {
            this.digestOid = digestOid;
        }

        object ywnfus.vychik(bool forEncryption, ywnfic key)
        {
            // Each call gets its own cipher, so no two callers share cipher state.
            return new ywnfut(forEncryption, key, digestOid);
        }
    }
}
