/*
 * Writes a fixed item: its own static byte marker followed by the shared ctcqpz.mwyyvj marker,
 * with no other state.
 */
using System.IO;
namespace IronPdf.Extensions
{
    internal sealed class ctcqpx : ctcqpr
    {
        public static readonly byte[] mwyyvf = ctcqmy.ybh(ctcrsw.rxbajm("", 60201));
        public ctcqpx(ctcqsj document)
            : base(document)
        {
        }
        public override void yufoxk(Stream stream)
        {
            stream.Write(mwyyvf, ctcrst.rxbajm(0), mwyyvf.Length);
            stream.Write(ctcqpz.mwyyvj, ctcrst.rxbajm(0), ctcqpz.mwyyvj.Length);
        }
    }
}
