/*
 * Builds the "fpgm" table object from an xmuywt reader. The same tag value goes both to the base
 * constructor and into the inherited sjmvqu.hqctit field.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuyxm : xmuywv
    {
        public const string sjmvqn = "fpgm";
        private byte[] tableBytes;
        public xmuyxm(xmuywt reader)
            : base(reader, xmuzql.dmgoay("fpgm", 58492))
        {
            this.sjmvqu.hqctit = xmuzql.dmgoay("fpgm", 58492);
        }
    }
}
