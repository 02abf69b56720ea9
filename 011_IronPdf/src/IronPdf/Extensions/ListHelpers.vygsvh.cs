/*
 * Starting from each input item, follows successive ggagaq.bmdlve results and yields the aogtft of
 * each ggafzw whose Name matches. When Name is null, it also yields the item and every non-ggafzw
 * result.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ggagay : ggagaq
    {
        string name;
        public string Name { get => name; set => name = value; }
        public override IEnumerable<ggagac> ynbaay(ggagac root, IEnumerable<ggagac> input, bool flag)
        {
            foreach (var item in input)
            {
                // With no Name set, the starting item itself comes first, ahead of anything
                // reached from it.
                if (this.Name is null)
                {
                    yield return item;
                }
                var current = item;
                while (true)
                {
                    // The previous result goes in as null for the ggafzt argument when it is not
                    // one, and a null result ends this item's walk.
                    current = ggagaq.bmdlve(item, current as ggafzt, current);
                    if (current is null)
                    {
                        break;
                    }
                    if (current is ggafzw attribute)
                    {
                        if (attribute.Name == Name)
                        {
                            yield return attribute.aogtft;
                        }
                    }
                    else if (this.Name is null)
                    {
                        yield return current;
                    }
                }
            }

        }

    }
}
