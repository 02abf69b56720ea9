/*
 * Filters the current items with the dswtrs expression's ranapx test, evaluated lazily and in
 * input order. An item that is an ofotio is replaced by the items its xdbmvz call returns, and
 * each of those is tested on its own. Any other item is tested and yielded itself.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ofotjn : ofotji
    {
        private ofotjj expression;
        public ofotjj dswtrs
        {
            get => expression;
            set => expression = value;
        }

        public override IEnumerable<ofotix> ytvixi(ofotix root, IEnumerable<ofotix> current, bool flag)
        {
            var filter = this;

            foreach (var token in current)
            {
                // A container is never yielded itself, even if it would pass the test; only what
                // xdbmvz returns is considered.
                if (token is ofotio container)
                {
                    foreach (var item in container.xdbmvz())
                    {
                        if (filter.dswtrs.ranapx(root, item))
                        {
                            yield return item;
                        }
                    }
                }
                else
                {
                    if (filter.dswtrs.ranapx(root, token))
                    {
                        yield return token;
                    }
                }
            }
        }
    }
}
