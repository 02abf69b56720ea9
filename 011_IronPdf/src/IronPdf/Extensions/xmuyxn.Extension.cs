/*
 * Builds the "prep" table object from an xmuywt reader. The same tag value goes both to the base
 * constructor and into the inherited sjmvqu.hqctit field.
 */
namespace IronPdf.Extensions
{
    internal sealed class xmuyxn : xmuywv
    {
        public const string sjmvqn = "prep";
        private byte[] tableBytes;

        public xmuyxn(xmuywt reader)
            : base(reader, xmuzql.dmgoay("prep", 61960))
        {
            this.sjmvqu.hqctit = xmuzql.dmgoay("prep", 61960);
        }
    }
}
