/*
 * Stores one identifier and builds a new seysai from it on each juqrnd call, passing through the
 * given flag and key.
 */
namespace IronPdf.Extensions
{
    internal sealed class seysaj : seysah
    {
        private readonly seysry oid;
        internal seysaj(seysry oid)
        {
            this.oid = oid;
        }
        object seysah.juqrnd(bool encrypt, seyrnr key)
        {
            return new seysai(encrypt, key, this.oid);
        }
    }
}
