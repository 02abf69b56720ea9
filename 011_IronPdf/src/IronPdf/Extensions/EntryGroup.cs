/*
 * Stores an id with parallel arrays of lvmwvw keys and lvmvph value arrays, where values[i]
 * belongs to keys[i], and exposes them as stored.
 */
using System;
using System.Diagnostics.Contracts;

namespace IronPdf.Extensions
{
    internal sealed partial class EntryGroup : IEquatable<EntryGroup>
    {
        private readonly uint id;
        private readonly lvmwvw[] keys;
        private readonly lvmvph[][] values;

        public EntryGroup(
            uint id,
            lvmwvw[] keys,
            lvmvph[][] values)
        {
            lvmvat.adsixg(keys, lvmxri.dykfqh(396445));
            lvmvat.adsixg(values, lvmxri.dykfqh(396439));
            // Both arrays must have the same length so that every key has a value array at the
            // same index; keys.Length is also passed with the limits 1 and 0xfb.
            lvmvat.adsixg(keys.Length == values.Length, lvmxri.dykfqh(396644),
                lvmxri.dykfqh(396623));
            lvmvat.adsixg(keys.Length, 1, 0xfb, lvmxri.dykfqh(396445));
            this.id = id;
            this.keys = keys;
            this.values = values;
        }

        [Pure]
        public uint Id => id;

        [Pure]
        public lvmwvw[] Keys => keys;

        [Pure]
        public lvmvph[][] Values => values;

        [Pure]
        public override bool Equals(object obj) => obj is EntryGroup other && Equals(other);

        [Pure]
        public override int GetHashCode() =>
            lvmvaq.fehwjm(Id, Keys, Values);
    }
}
