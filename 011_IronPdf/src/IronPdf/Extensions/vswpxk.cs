/*
 * Uses the same constructor pattern for a table with a private byte array. ydqdbc is replaced by
 * the omwyoe entry under the table string before lqtndo runs.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class vswpxk : vswpwt
    {
        public const string ydqdav = "fpgm";
        private byte[] ydqdeh;

        public vswpxk(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 59263))
        {
            this.ydqdbc.fjsbqs = vswqqi.ymnhmw("", 59263);

            // The lookup uses the same string passed to the base constructor, so both refer to one
            // table entry.
            this.ydqdbc = fontReader.omwyoe[vswqqi.ymnhmw("", 59263)];
            this.lqtndo();
        }
    }
}
