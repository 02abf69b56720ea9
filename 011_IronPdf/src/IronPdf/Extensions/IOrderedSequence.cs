using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Ordered sequence that builds a further ordering from a key selector, comparer and descending
    /// flag, returning another IOrderedSequence.
    /// </summary>
    internal interface IOrderedSequence<TElement> : IEnumerable<TElement>, IEnumerable
    {
        IOrderedSequence<TElement> CreateOrderedSequence<TKey>(System.Func<TElement, TKey> keySelector, IComparer<TKey> comparer, bool descending);
    }
}
