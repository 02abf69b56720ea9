/*
 * Wraps a fixed set of NamedEntry items in a read-only list that is filled once from the given
 * collection.
 */
using System.Collections;

namespace IronPdf.Extensions
{
    internal sealed class NamedEntryCollection : System.Collections.ReadOnlyCollectionBase
    {
        internal NamedEntryCollection(System.Collections.ICollection entries)
        {
            InnerList.AddRange(entries);
        }
        public NamedEntry this[int index]
        {
            get
            {
                // Throws InvalidCastException if the source collection held other types.
                return (NamedEntry)InnerList[index];
            }
        }
    }
}
