/*
 * Maps lvmvqe keys to lvmvbp values, creates a value the first time a key is requested, and
 * supports duplication through woejgd.
 */
using System.Collections.Generic;
using System.Diagnostics.Contracts;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionDataSet : lvmvbo<ExtensionDataSet>
    {
        private readonly Dictionary<lvmvqe, lvmvbp> data = new Dictionary<lvmvqe, lvmvbp>();

        internal ExtensionDataSet()
        {
        }

        internal ExtensionDataSet(ExtensionDataSet other)
        {
            // The copy gets its own dictionary, filled with uilkfu() of each value under the same
            // key.
            foreach (var valuePair in other.data)
                data.Add(valuePair.Key, valuePair.Value.uilkfu());
        }

        public ExtensionDataSet woejgd() => new ExtensionDataSet(this);

        [Pure]
        public TData GetOrCreate<TOwner, TData>(lvmvqg<TOwner, TData> key)
            where TOwner : class
            where TData : class, lvmvbp
        {
            // If the value stored under this key is of another type, the cast throws
            // InvalidCastException.
            if (data.TryGetValue(key, out var existing))
                return (TData) existing;

            var created = key.ffexxs();
            data[key] = created;
            return created;
        }
    }
}
