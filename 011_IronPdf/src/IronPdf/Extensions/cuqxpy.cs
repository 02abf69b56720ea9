/*
 * Collects cuqxlp items that hxfyif returns for a source and period. The three-argument hxfyih
 * merges the results for period.ukruly() and period.ukrulz(), then keeps an item only if its
 * xdgjrr.qtthnf is after a cutoff and, when source.nvyqrm is set, its xdgjrq is before
 * nvyqrm.sfjnwz. The two-argument overload returns the ukrulz results without filtering.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class cuqxpy
    {
        public cuqxou hxfyih(cuqxmj source, cuqxqa period, DateTime referenceTime)
        {
            cuqxou containers = new cuqxot();
            try
            {
                containers.wkrxnf(hxfyif(source, period.ukruly()));
                containers.wkrxnf(hxfyif(source, period.ukrulz()));
            }
            catch (Exception ex)
            {
                // Any failure from either hxfyif call is rethrown as a plain Exception with the
                // original kept as the inner exception.
                throw new Exception("", ex);
            }

            cuqxou supportingContainers = new cuqxot();
            // The cutoff is referenceTime unless period.yvgcdh is present, in which case its
            // qtthnf is used.
            var endSnapshotDate = referenceTime;
            if (!object.ReferenceEquals(period.yvgcdh, null))
            {
                endSnapshotDate = period.yvgcdh.qtthnf;
            }

            // get supporting containers
            foreach (cuqxlp container in containers)
            {
                DateTime dt = container.xdgjrr.qtthnf;
                // An item whose time equals the cutoff is skipped, so only strictly later items
                // pass.
                if (dt.CompareTo(endSnapshotDate) <= 0)
                {
                    continue;
                }

                cuqxll snapshot = source.nvyqrm;
                if (snapshot != null)
                {
                    dt = container.xdgjrq;
                    // Items at or after sfjnwz are dropped, and this check is skipped when nvyqrm
                    // is null.
                    if (dt.CompareTo(snapshot.sfjnwz) >= 0)
                    {
                        continue;
                    }
                }

                supportingContainers.wkrxne(container);
            }

            return supportingContainers;
        }

        public cuqxou hxfyih(cuqxmj source, cuqxqa period)
        {
            cuqxou containers = new cuqxot();
            try
            {
                containers.wkrxnf(hxfyif(source, period.ukrulz()));
            }
            catch (Exception ex)
            {
                throw new Exception("", ex);
            }
            return containers;
        }
    }
}
