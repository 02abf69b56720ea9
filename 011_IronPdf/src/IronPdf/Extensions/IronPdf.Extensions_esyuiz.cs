/*
 * Tests the current tokens against the held esyuiv and reaches below esyuhw tokens. For an esyuhw,
 * the items of its rmryhk() sequence are tested in place of the token itself, while any other
 * token is tested directly. Output is lazy, keeps input order and passes root to every tiqqal
 * call.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class esyuiz : esyuit
    {
        internal esyuiv swkigq;
        public esyuiz(esyuiv expression)
        {
            swkigq = expression;
        }
        public override IEnumerable<esyuif> yfyjdp(esyuif root, IEnumerable<esyuif> current, bool errorWhenNoMatch)
        {
            return FilterDescendants(root, current);
        }
        private IEnumerable<esyuif> FilterDescendants(esyuif root, IEnumerable<esyuif> current)
        {
            using (IEnumerator<esyuif> enumerator = current.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    esyuif token = enumerator.Current;
                    esyuhw container = token as esyuhw;
                    if (container != null)
                    {
                        // The esyuhw token itself is not tested here. For example, with current [A
                        // (an esyuhw whose rmryhk gives x, y), B] and tiqqal true only for y and
                        // B, the output is y, then B.
                        using (IEnumerator<esyuif> enumerator2 = container.rmryhk().GetEnumerator())
                        {
                            while (enumerator2.MoveNext())
                            {
                                esyuif descendant = enumerator2.Current;
                                if (swkigq.tiqqal(root, descendant))
                                {
                                    yield return descendant;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (swkigq.tiqqal(root, token))
                        {
                            yield return token;
                        }
                    }
                }
            }
        }
    }
}
