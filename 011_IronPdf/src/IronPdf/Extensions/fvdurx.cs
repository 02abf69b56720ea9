/*
 * Adds to nested xpwham a check comparing uoprvs, read as int, with fvedlp.igfdbs(0).
 */
namespace IronPdf.Extensions
{
    internal sealed partial class fvdurx
    {
        private partial class xpwham
        {
            public bool IsZero() => (int)uoprvs == fvedlp.igfdbs(0);
        }
    }
}
