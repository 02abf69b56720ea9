/*
 * Filters a step's input by testing each item of every current token against the held esyuiv: each
 * token in current is itself enumerated, and each item for which swkigq.tiqqal(root, item) is true
 * is yielded, lazily and in input order.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class esyuiy : esyuit
    {
        internal esyuiv swkigq;
        public esyuiy(esyuiv expression)
        {
            swkigq = expression;
        }
        public override IEnumerable<esyuif> yfyjdp(esyuif root, IEnumerable<esyuif> current, bool errorWhenNoMatch)
        {
            return FilterChildren(root, current);
        }
        private IEnumerable<esyuif> FilterChildren(esyuif root, IEnumerable<esyuif> current)
        {
            using (IEnumerator<esyuif> enumerator = current.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    IEnumerable<esyuif> children = enumerator.Current;
                    using (IEnumerator<esyuif> enumerator2 = children.GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            esyuif child = enumerator2.Current;
                            // The test is applied per item, not per parent token, so a token with
                            // no items adds nothing to the output.
                            if (swkigq.tiqqal(root, child))
                            {
                                yield return child;
                            }
                        }
                    }
                }
            }
        }
    }
}
