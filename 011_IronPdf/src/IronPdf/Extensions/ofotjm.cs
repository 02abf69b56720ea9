/*
 * Yields, lazily and in input order, each direct child of every current item for which the sugjez
 * expression's ranapx test, given the root and that child, returns true.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ofotjm : ofotji
    {
        private ofotjj expression;
        public ofotjj sugjez
        {
            get => expression;
            set => expression = value;
        }

        public override IEnumerable<ofotix> ytvixi(ofotix root, IEnumerable<ofotix> current, bool flag)
        {
            var filter = this;

            foreach (var token in current)
            {
                foreach (var child in token)
                {
                    // sugjez must be set first; because the iterator is lazy, a missing expression
                    // only fails once the first child is tested.
                    if (!filter.sugjez.ranapx(root, child)) continue;

                    yield return child;
                }
            }
        }
    }
}
