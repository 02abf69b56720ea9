/*
 * Pairs an array of float bounds with an array of TypedEntry items and exposes both arrays as
 * stored, without copying them.
 */
using System;
using System.Diagnostics.Contracts;

namespace IronPdf.Extensions
{
    internal sealed partial class BoundedEntries : IEquatable<BoundedEntries>
    {
        private readonly float[] bounds;
        private readonly TypedEntry[] entries;

        public BoundedEntries(float[] bounds, TypedEntry[] entries)
        {
            lvmvat.adsixg(bounds, lvmxri.dykfqh(396522));
            // The condition ties the two counts together: three entries need exactly two bounds,
            // since bounds.Length must equal entries.Length - 1.
            lvmvat.adsixg(bounds.Length == entries.Length - 1, lvmxri.dykfqh(396542),
                lvmxri.dykfqh(396485));
            lvmvat.adsixg(entries, lvmxri.dykfqh(396426));
            this.bounds = bounds;
            this.entries = entries;
        }

        [Pure]
        public float[] Bounds => bounds;

        [Pure]
        public TypedEntry[] Entries => entries;
    }
}
