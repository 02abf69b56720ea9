/*
 * Empty abstract base type returned by EnumerableProvider.CreateEnumerable; it holds no state.
 */
namespace IronPdf.Extensions
{
    internal abstract class EnumerableBase
    {
        protected EnumerableBase()
        {
        }
    }
}
