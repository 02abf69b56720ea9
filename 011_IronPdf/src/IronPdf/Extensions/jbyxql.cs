/*
 * Builds a jbyxwa signer from a jbyxvf and the digest that jbyywur.wrsgxd maps from digestOid, and
 * sets it up for the given mode and key. Both entry points wrap the signer's ytkxki output in
 * jbyxev.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbyxql : jbyxee, jbyxed
    {
        private readonly jbyyjv algorithmIdentifier;

        private readonly jbyxdl signer;

        public object xhxfdi => algorithmIdentifier;

        public jbyxql(bool forSigning, jbyxdu key, jbyyib digestOid)
        {
            jbyyjv digestAlgorithm = new jbyyjv(digestOid, jbyyhz.omntps);
            signer = new jbyxwa(new jbyxvf(), jbywur.wrsgxd(digestOid));
            signer.ytkxkf(forSigning, key);
            // The digest identifier appears twice here, once directly and once nested under
            // jbyyol.juomvk.
            algorithmIdentifier = new jbyyjv(jbyyol.juomvj, new jbyyoo(digestAlgorithm, new jbyyjv(jbyyol.juomvk, digestAlgorithm), jbyyoo.omnudu));
        }

        public jbyxdp mgbrdm(byte[] data, int offset, int length)
        {
            return new jbyxev(signer.ytkxki(data, offset, length));
        }

        public jbyxdp wmvyml(byte[] data)
        {
            // Works like mgbrdm over the whole array; a null array throws at data.Length.
            return new jbyxev(signer.ytkxki(data, 0, data.Length));
        }
    }
}
