/*
 * Holds tmkwdd items keyed by their Name and offers a lookup that returns null instead of throwing
 * when the name is absent.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
    internal sealed class NamedItemCollection : KeyedCollection<string, tmkwdd>
    {
        public tmkwdd FindOrDefault(string name)
        {
            // KeyedCollection builds its lookup dictionary lazily, so Dictionary stays null until
            // items are added.
            if (Dictionary != null)
            {
                tmkwdd item;
                if (Dictionary.TryGetValue(name, out item))
                    return item;
            }
            return (tmkwdd)null;
        }

        protected override string GetKeyForItem(tmkwdd item)
        {
            return item.Name;
        }
    }
}
