/*
 * Overrides tomiqu.xcnixf to return a string built by tomjhj.qbxjsf on each read.
 */
namespace IronPdf.Extensions
{
    internal sealed class tomitv : tomiqu
    {
        public override string xcnixf => tomjhj.qbxjsf(tomokk.bfpxhq("", 63245), tomokh.bfpxhg(516));
    }
}
