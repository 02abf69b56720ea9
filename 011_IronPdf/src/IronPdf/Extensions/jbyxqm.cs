/*
 * Keeps one digest OID and, through the explicit jbyxqk.uvplry, builds a new jbyxql for each call
 * with the given mode and key.
 */
namespace IronPdf.Extensions
{
    internal sealed class jbyxqm : jbyxqk
    {
        private readonly jbyyib digestOid;

        internal jbyxqm(jbyyib digestOid)
        {
            this.digestOid = digestOid;
        }

        object jbyxqk.uvplry(bool forSigning, jbyxdu key)
        {
            return new jbyxql(forSigning, key, digestOid);
        }
    }
}
