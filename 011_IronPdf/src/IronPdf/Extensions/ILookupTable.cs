using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Enumerates keyed groups, and exposes Count, key lookup returning a sequence of elements, and
    /// Contains for testing a key.
    /// </summary>
    internal interface ILookupTable<TKey, TElement> : IEnumerable<IKeyedGroup<TKey, TElement>>, IEnumerable
    {

        int Count { get; }

        IEnumerable<TElement> this[TKey key] { get; }

        bool Contains(TKey key);
    }
}
