/*
 * Yields every child enumerated from each input item that passes slhrld.xfrwer(root, child), in
 * input order. Unlike ggagaw, the items themselves are never tested.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ggagav : ggagaq
    {
        ggagas predicate;
        public ggagas slhrld { get => predicate; set => predicate = value; }
        public override IEnumerable<ggagac> ynbaay(ggagac root, IEnumerable<ggagac> input, bool flag)
        {
            foreach (var item in input)
            {
                foreach (var child in item)
                {
                    if (slhrld.xfrwer(root, child))
                    {
                        yield return child;
                    }
                }
            }

        }

    }
}
