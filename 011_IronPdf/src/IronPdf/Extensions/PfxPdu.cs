/*
 * Wraps an lmbsyt and reads the issuer, subject and serial number through its sanlxc member;
 * ToStructure hands back the wrapped instance itself.
 */
namespace IronPdf.Extensions
{
    internal class PfxPdu
    {
        private readonly lmbsyt structure;

        public PfxPdu(lmbsyt source) => structure = source;

        public lmbsop Issuer => structure.sanlxc.wilvgo;

        public lmbsop Subject => structure.sanlxc.ywkord;

        public Org.BouncyCastle.Math.BigInteger SerialNumber => structure.sanlxc.ywkore.cwbqnb;

        public lmbsyt ToStructure() => structure;
    }
}
