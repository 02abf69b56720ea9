/*
 * Wraps a non-empty float array as a TypedEntry with type id 1002, keeping the caller's array
 * reference and returning it unchanged through Values.
 */
using System;
using System.Diagnostics.Contracts;

namespace IronPdf.Extensions
{
    internal sealed class ArrayEntry : TypedEntry, IEquatable<ArrayEntry>
    {
        private readonly float[] values;

        public ArrayEntry(float[] values)
            : base((uint) 1002)
        {
            lvmvat.adsixg(values, lvmxri.dykfqh(396626));
            // The condition passed here requires at least one element.
            lvmvat.adsixg(values.Length > 0, lvmxri.dykfqh(396626), lvmxri.dykfqh(396577));
            this.values = values;
        }

        [Pure]
        public float[] Values => values;

        [Pure]
        public bool Equals(ArrayEntry other) => base.Equals(other);
    }
}
