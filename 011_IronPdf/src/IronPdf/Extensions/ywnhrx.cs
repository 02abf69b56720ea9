/*
 * Writes a fixed fragment: ykvxjx emits ywnhpt.ldinxa, then contentBytes, then ywnhpt.ldinwx,
 * while the ykvxjw override writes nothing, so this type produces output only through ykvxjx.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class ywnhrx : ywnhpt, ywnhpr, ywnhpq, ywnhnt
    {
        private static readonly byte[] contentBytes = ywnhna.osyctr(ywnjqk.llstbl("", 59892));

        public ywnhrx(ywnhsl document)
            : base(document)
        {
        }

        public override void ykvxjw(Stream stream)
        {
        }

        public void ykvxjx(Stream stream)
        {
            stream.Write(ywnhpt.ldinxa, ywnjqh.llstbb(0), ywnhpt.ldinxa.Length);
            stream.Write(contentBytes, ywnjqh.llstbb(0), contentBytes.Length);
            stream.Write(ywnhpt.ldinwx, ywnjqh.llstbb(0), ywnhpt.ldinwx.Length);
        }
    }
}
