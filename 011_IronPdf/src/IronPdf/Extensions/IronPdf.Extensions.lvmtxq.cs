/*
 * A single shared instance whose selection ignores the candidates and returns only the context.
 */
namespace IronPdf.Extensions
{
    internal class lvmtxq : lvmtxk
    {
        /// <summary>
        /// The private constructor leaves ktyaqu as the only instance.
        /// </summary>
        private lvmtxq()
        {
        }
        public override System.Collections.Generic.IEnumerable<IronPdf.Extensions.lvmtwz> xxfpat(IronPdf.Extensions.lvmtwz context, System.Collections.Generic.IEnumerable<IronPdf.Extensions.lvmtwz> candidates, bool flag)
        {
            // A fresh one-element array is built on each call, so callers never share the result.
            IronPdf.Extensions.lvmtwz[] result = new IronPdf.Extensions.lvmtwz[1];
            result[0] = context;
            return result;
        }
        public static readonly IronPdf.Extensions.lvmtxq ktyaqu = new IronPdf.Extensions.lvmtxq();
    }
}
