/*
 * Lazily filters input with the utjbxz predicate, expanding each ggafzt item into its wdsuok()
 * elements and testing those instead of the container.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ggagaw : ggagaq
    {
        ggagas predicate;
        public ggagas utjbxz { get => predicate; set => predicate = value; }
        /// <summary>
        /// The predicate is read at each test during enumeration, so assigning it after calling
        /// ynbaay but before iterating still takes effect.
        /// </summary>
        public override IEnumerable<ggagac> ynbaay(ggagac root, IEnumerable<ggagac> input, bool flag)
        {
            foreach (var item in input)
            {
                if (item is ggafzt container)
                {
                    foreach (var inner in container.wdsuok())
                    {
                        if (utjbxz.xfrwer(root, inner))
                        {
                            yield return inner;
                        }
                    }
                }
                else
                {
                    if (utjbxz.xfrwer(root, item))
                    {
                        yield return item;
                    }
                }
            }

        }

    }
}
