/*
 * Builds the "GSUB" table object from an xmuywt reader and copies the base's tag value into the
 * inherited sjmvqu.hqctit field.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuyxo : xmuywv
    {
        public const string sjmvqn = "GSUB";

        public xmuyxo(xmuywt reader)
            : base(reader, xmuzql.dmgoay("GSUB", 62614))
        {
            this.sjmvqu.hqctit = xmuzql.dmgoay("GSUB", 62614);
        }
        public void volarm()
        {
        }
    }
}
