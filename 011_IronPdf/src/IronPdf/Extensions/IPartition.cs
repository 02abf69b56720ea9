using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Indexable slice of a sequence: Skip and Take return new partitions, and the TryGet methods
    /// report through the out parameter found whether an element was there at that index, first or
    /// last.
    /// </summary>
    internal interface IPartition<TElement> : IListProvider<TElement>, IEnumerable<TElement>, IEnumerable
    {
        IPartition<TElement> Skip(int count);

        IPartition<TElement> Take(int count);

        TElement TryGetElementAt(int index, out bool found);

        TElement TryGetFirst(out bool found);

        TElement TryGetLast(out bool found);
    }
}
