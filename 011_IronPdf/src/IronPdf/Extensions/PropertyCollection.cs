using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Collection of properties keyed by their name.
    /// </summary>
    internal sealed class PropertyCollection : KeyedCollection<string, PropertyEntry>
    {
        /// <summary>
        /// Returns a value property associated to specified key if exists otherwise default value.
        /// </summary>
        public PropertyEntry Find(string name)
        {
            // The lookup dictionary does not exist while the collection is empty, so the null
            // check lets Find return null instead of throwing.
            if (Dictionary != null && Dictionary.TryGetValue(name, out var value))
                return value;
            return null;
        }

        /// <summary>
        /// Names are the keys, so adding two entries with the same name throws.
        /// </summary>
        protected override string GetKeyForItem(PropertyEntry item)
        {
            return item.Name;
        }
    }
}
