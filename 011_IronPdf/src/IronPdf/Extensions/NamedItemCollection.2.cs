/*
 * Holds wxevmj items keyed by their Name and looks them up by name, returning null instead of
 * throwing when the name is absent or the collection is empty.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix", Justification = "Required")]
    internal sealed class NamedItemCollection : KeyedCollection<string, wxevmj>
    {
        public wxevmj Find(string name)
        {
            // KeyedCollection creates its lookup dictionary only when an item is added, so an
            // empty collection has none to search.
            if (base.Dictionary == null)
            {
                return null;
            }
            wxevmj result;
            if (base.Dictionary.TryGetValue(name, out result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Adding two items with the same Name makes the base collection throw.
        /// </summary>
        protected override string GetKeyForItem(wxevmj item)
        {
            return item.Name;
        }

        public NamedItemCollection()
        {
        }
    }
}
