/*
 * Holds a table backed by a private short array. The constructor replaces ydqdbc with the reader's
 * omwyoe entry under the table string and then runs tncpkl.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class vswpxj : vswpwt
    {
        public const string ydqdav = "cvt ";

        private short[] ydqdgb;

        public vswpxj(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 58652))
        {
            this.ydqdbc.fjsbqs = vswqqi.ymnhmw("", 58652);

            // ydqdbc is replaced before tncpkl runs, so that method works on the entry looked up
            // from omwyoe.
            this.ydqdbc = fontReader.omwyoe[vswqqi.ymnhmw("", 58652)];
            this.tncpkl();
        }
    }
}
