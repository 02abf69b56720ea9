/*
 * Lazily filters candidates with the sfdfnq matcher and expands containers. A candidate that is an
 * lvmtwq contributes the matching items from its tgmcpv() sequence. Any other candidate is tested
 * and yielded itself. Output follows candidate order.
 */
namespace IronPdf.Extensions
{
    internal class lvmtxp : lvmtxk
    {
        private IronPdf.Extensions.lvmtxl matcher;
        public IronPdf.Extensions.lvmtxl sfdfnq
        {
            get => matcher;
            set => matcher = value;
        }
        public override System.Collections.Generic.IEnumerable<IronPdf.Extensions.lvmtwz> xxfpat(IronPdf.Extensions.lvmtwz context, System.Collections.Generic.IEnumerable<IronPdf.Extensions.lvmtwz> candidates, bool flag)
        {
            foreach (IronPdf.Extensions.lvmtwz candidate in candidates)
            {
                // The as-cast returns null for anything other than an lvmtwq, which sends that
                // candidate to the direct test below.
                IronPdf.Extensions.lvmtwq container = candidate as IronPdf.Extensions.lvmtwq;
                if (container != null)
                {
                    // The container itself is never tested; only the items tgmcpv() returns can be
                    // yielded.
                    foreach (IronPdf.Extensions.lvmtwz descendant in container.tgmcpv())
                    {
                        if (sfdfnq.xeacbl(context, descendant))
                        {
                            yield return descendant;
                        }
                    }
                }
                else if (sfdfnq.xeacbl(context, candidate))
                {
                    yield return candidate;
                }
            }
        }
    }
}
