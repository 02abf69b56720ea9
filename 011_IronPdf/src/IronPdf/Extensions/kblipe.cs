/*
 * Builds a kblioy from three integers, each masked and divided identically and wrapped as kbliqr.
 */
namespace IronPdf.Extensions
{
    internal class kblipe : kblioy
    {
        internal kblipe(kbligk triple) : this(triple.whtrdl, triple.whtrdk, triple.whtrdj)
        {
        }

        internal kblipe(int first, int a, int b) : base(new kbliqr((first & kbljmm.ohbdnm(27)) / kbljmm.zls(16)))
        {
            // The first value goes to the base constructor; a then b follow through taeirm, in
            // that order.
            taeirm(new kbliqr((a & kbljmm.ohbdnm(27)) / kbljmm.zls(16)));
            taeirm(new kbliqr((b & kbljmm.ohbdnm(27)) / kbljmm.zls(16)));
        }
    }
}
