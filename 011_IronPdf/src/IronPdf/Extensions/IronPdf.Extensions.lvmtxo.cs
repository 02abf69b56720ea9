/*
 * Lazily yields, in candidate order, each child of each candidate that the rtcpnh matcher accepts
 * against the context.
 */
namespace IronPdf.Extensions
{
    internal class lvmtxo : lvmtxk
    {
        private IronPdf.Extensions.lvmtxl matcher;
        /// <summary>
        /// This must be assigned before the results are enumerated, because the iterator calls it
        /// for every child.
        /// </summary>
        public IronPdf.Extensions.lvmtxl rtcpnh
        {
            get => matcher;
            set => matcher = value;
        }
        public override System.Collections.Generic.IEnumerable<IronPdf.Extensions.lvmtwz> xxfpat(IronPdf.Extensions.lvmtwz context, System.Collections.Generic.IEnumerable<IronPdf.Extensions.lvmtwz> candidates, bool flag)
        {
            foreach (IronPdf.Extensions.lvmtwz parent in candidates)
            {
                // Each candidate must be enumerable as lvmtwz items. The candidate itself is never
                // tested, only its children.
                foreach (IronPdf.Extensions.lvmtwz child in (System.Collections.Generic.IEnumerable<IronPdf.Extensions.lvmtwz>)parent)
                {
                    if (rtcpnh.xeacbl(context, child))
                    {
                        yield return child;
                    }
                }
            }
        }
    }
}
