/*
 * Cuts the items of all sources, in source order, into consecutive groups and pairs each group
 * with the document source as a vswqpw; everything is lazy, so nothing runs until the caller
 * enumerates.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class vswqpx
    {
        #region Methods

        private static IEnumerable<vswqns> FlattenItems(IEnumerable<vswqnu> sources)
        {
            foreach (var source in sources)
            {
                foreach (var item in source.phulsp())
                {
                    yield return item;
                }
            }
        }

        private static IEnumerable<IEnumerable<vswqns>> GroupItems(IEnumerable<vswqnu> sources)
        {
            var collection = new List<vswqns>();

            foreach (var item in FlattenItems(sources))
            {
                collection.Add(item);

                // A true dxnpek keeps the group open; flags true,true,false,true give [a,b,c] then
                // [d].
                if (item.nfgxjg.dxnpek)
                {
                    continue;
                }

                yield return collection;
                // A fresh list is needed because the yielded one now belongs to the caller.
                collection = new List<vswqns>();
            }

            // Trailing items that never closed still form a group; empty input yields none.
            if (collection.Count > 0)
            {
                yield return collection;
            }
        }

        internal static IEnumerable<vswqpw> eojoad(vswqpu docSource, IEnumerable<vswqnu> partition)
        {
            foreach (var group in GroupItems(partition))
            {
                yield return new vswqpw(docSource, group);
            }
        }

        #endregion
    }
}
