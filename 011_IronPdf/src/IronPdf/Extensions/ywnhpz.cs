/*
 * Writes a fixed pair of byte strings: its own shared ldinxr followed by ywnhqb.ldinxv, with no
 * data from the instance.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class ywnhpz : ywnhpt
    {
        public static readonly byte[] ldinxr = ywnhna.osyctr(ywnjqk.llstbl("", 58601));

        public ywnhpz(ywnhsl state) : base(state)
        {
        }

        public override void ykvxjw(Stream stream)
        {
            stream.Write(ldinxr, ywnjqh.llstbb(0), ldinxr.Length);
            stream.Write(ywnhqb.ldinxv, ywnjqh.llstbb(0), ywnhqb.ldinxv.Length);
        }
    }
}
