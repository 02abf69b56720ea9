/*
 * Walks from each current token through the values that esyuit.rxbrtj produces and yields the
 * khdafe of each esyuhz whose Name equals swkigo. With a null swkigo it instead yields the
 * starting token and every non-esyuhz value reached.
 */
using System.Collections.Generic;
namespace IronPdf.Extensions
{
    internal sealed class esyujb : esyuit
    {
        internal string swkigo;
        public esyujb(string name)
        {
            swkigo = name;
        }
        public override IEnumerable<esyuif> yfyjdp(esyuif root, IEnumerable<esyuif> current, bool errorWhenNoMatch)
        {
            return ScanTokens(current);
        }
        private IEnumerable<esyuif> ScanTokens(IEnumerable<esyuif> current)
        {
            using (IEnumerator<esyuif> enumerator = current.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    esyuif token = enumerator.Current;
                    if (swkigo == null)
                    {
                        yield return token;
                    }
                    esyuif value = token;
                    while (true)
                    {
                        esyuhw container = value as esyuhw;
                        // rxbrtj gets the starting token, the current value as esyuhw (null if it
                        // is not one) and the value itself; a null result ends this token's walk.
                        value = esyuit.rxbrtj(token, container, value);
                        if (value == null)
                        {
                            break;
                        }
                        esyuhz property = value as esyuhz;
                        if (property != null)
                        {
                            // String == is ordinal and case-sensitive. With a null swkigo, only an
                            // esyuhz whose Name is null matches, so other esyuhz values are
                            // skipped.
                            if (property.Name == swkigo)
                            {
                                yield return property.khdafe;
                            }
                        }
                        else if (swkigo == null)
                        {
                            yield return value;
                        }
                    }
                }
            }
        }
    }
}
