using System.Collections;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// A sequence of elements carrying one Key; both type parameters are covariant.
    /// </summary>
    internal interface IKeyedGroup<out TKey, out TElement> : IEnumerable<TElement>, IEnumerable
    {
        TKey Key { get; }
    }
}
