/*
 * Stores dquptv items keyed by Name; a duplicate Name throws on insert, and Find returns null for
 * a missing name.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
    internal sealed class NamedItemCollection : KeyedCollection<string, dquptv>
    {
        public dquptv Find(string name)
        {
            // Dictionary stays null until the first item is added.
            if (Dictionary != null)
            {
                if (Dictionary.TryGetValue(name, out dquptv item))
                {
                    return item;
                }
            }

            return null;
        }

        protected override string GetKeyForItem(dquptv item)
        {
            return item.Name;
        }
    }
}
