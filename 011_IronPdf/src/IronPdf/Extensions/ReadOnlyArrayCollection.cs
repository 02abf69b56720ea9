/*
 * Exposes a plain array as a read-only collection through the standard ReadOnlyCollection wrapper.
 */
using System.Collections.ObjectModel;

namespace IronPdf.Extensions
{
    internal sealed class ReadOnlyArrayCollection<T> : ReadOnlyCollection<T>
    {
        public ReadOnlyArrayCollection(T[] list) : base(list)
        {
        }
    }
}
