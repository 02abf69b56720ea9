/*
 * Holds a table with one int, one float, two shorts and five ulong fields. The constructor passes
 * the reader and a table string to the base and then calls sexvpe to fill them.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class vswpxi : vswpwt
    {
        public const string ydqdav = "post";

        public int ydqdfs;

        public float ydqdft;

        public short ydqdfu;

        public short ydqdfv;

        public ulong ydqdfw;

        public ulong ydqdfx;

        public ulong ydqdfy;

        public ulong ydqdfz;

        public ulong ydqdga;

        public vswpxi(vswpwr fontReader)
            : base(fontReader, vswqqi.ymnhmw("", 58320))
        {
            sexvpe();
        }
    }
}
