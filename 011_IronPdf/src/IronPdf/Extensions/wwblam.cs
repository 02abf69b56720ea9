/*
 * Filters a sequence of nodes through the condition held in tjnplg, expanding any wwbkzj item into
 * the children returned by wpjokx and testing each child in place of the item itself.
 */
using System.Collections.Generic;
using JetBrains.Annotations;

namespace IronPdf.Extensions
{
    internal class wwblam : wwblag
    {
        [NotNull]
        private wwblai expression;

        [NotNull]
        public wwblai tjnplg
        {
            get { return expression; }
            set { expression = value; }
        }

        [ItemNotNull]
        public override IEnumerable<wwbkzs> yniaxd([NotNull] wwbkzs root, [NotNull] [ItemNotNull] IEnumerable<wwbkzs> current, bool flag)
        {
            foreach (wwbkzs item in current)
            {
                wwbkzj container;
                // A wwbkzj item is never yielded itself; only its children that pass yltiew with
                // root are, and the continue then skips the direct test below.
                if ((object) (container = item as wwbkzj) != null)
                {
                    var children = container.wpjokx();
                    foreach (wwbkzs child in children)
                    {
                        if (!tjnplg.yltiew(root, child))
                        {
                            continue;
                        }

                        yield return child;
                    }

                    continue;
                }

                if (!tjnplg.yltiew(root, item))
                {
                    continue;
                }

                yield return item;
            }
        }
    }
}
