/*
 * Overrides ynbaay to ignore input and flag and return root in a new array; the private
 * constructor leaves pdjrvv as the only instance.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class ggagax : ggagaq
    {
        private ggagax()
        {
        }

        public override IEnumerable<ggagac> ynbaay(ggagac root, IEnumerable<ggagac> input, bool flag)
        {
            var result = new ggagac[ggakdd.aibjvo(1)];
            result[ggakdd.aibjvo(0)] = root;
            return result;
        }

        public static readonly ggagax pdjrvv = new ggagax();
    }
}
