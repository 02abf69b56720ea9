/*
 * Keeps one digest identifier and returns a new PssSigner built with it on every call, passing the
 * flag and parameters through unchanged.
 */
namespace IronPdf.Extensions
{
    internal class PssSignerFactory : dttimr
    {
        private readonly dttjed digestOid;

        internal PssSignerFactory(dttjed digest)
        {
            digestOid = digest;
        }

        object dttimr.pfjhcy(bool forSigning, dttiab parameters)
        {
            return new PssSigner(forSigning, parameters, digestOid);
        }
    }
}
