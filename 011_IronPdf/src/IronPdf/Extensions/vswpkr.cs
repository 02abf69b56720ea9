/*
 * Lazily yields the children of each candidate that the stored matcher accepts for the context, in
 * candidate order and then child order.
 */
namespace IronPdf.Extensions
{
    #region Using

    using System.Collections.Generic;

    #endregion

    internal sealed class vswpkr : vswpkm
    {
        internal vswpko swmuaj;

        public vswpkr(vswpko matcher)
        {
            swmuaj = matcher;
        }

        public override IEnumerable<vswpjy> yooosl(vswpjy context, IEnumerable<vswpjy> candidates, bool option)
        {
            foreach (var candidate in candidates)
            {
                // A candidate that is not enumerable throws InvalidCastException once iteration
                // reaches it.
                foreach (var child in (IEnumerable<vswpjy>) candidate)
                {
                    if (!swmuaj.tdfxrg(context, child))
                        continue;
                    yield return child;
                }
            }
        }
    }
}
