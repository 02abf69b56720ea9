/*
 * Holds two esyqei values that are checked against null and a third that may be left out. It turns
 * them into an esyqcv by grouping the first two in an esyqcr. When the third is present, it is
 * handed to that esyqcr through bjkbju. The result is then wrapped in esyqfi.
 */
using IronPdf.Extensions;
using System;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal sealed class esyqgt : esyqcq

    {
        private esyqei primary;

        private esyqei secondary;

        private esyqei additional;

        public override esyqcv yfwpyq()
        {
            esyqcq[] items = new esyqcq[esyylg.vnctql(4)];
            items[esyylg.vnctql(0)] = this.primary;
            items[esyylg.vnctql(2)] = this.secondary;
            esyqcr relative = new esyqcr(items);
            // The null test on additional decides whether bjkbju is called at all.
            if ((this.additional == null ? esyylg.vnctql(2) : esyylg.vnctql(0)) == 0)
            {
                esyqcq[] extra = new esyqcq[esyylg.vnctql(2)];
                extra[esyylg.vnctql(0)] = this.additional;
                relative.bjkbju(extra);
            }
            return new esyqfi(relative);
        }

        /// <summary>
        /// The two-argument form passes null as the third value, which leaves it optional.
        /// </summary>
        public esyqgt(esyqei first, esyqei second) : this(first, second, null)
        {
        }

        public esyqgt(esyqei first, esyqei second, esyqei third)
        {
            if ((first == null ? esyylg.vnctql(0) : esyylg.vnctql(2)) == 0)
            {
                // The exception text comes from esyqgv.jnswvf, built from a stored string and a
                // seed.
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(196765), esyylg.vnctql(2880)));
            }
            if ((second == null ? esyylg.vnctql(0) : esyylg.vnctql(2)) == 0)
            {
                throw new ArgumentNullException(esyqgv.jnswvf(esyylf.vnctqi(196777), esyylg.vnctql(706)));
            }
            this.primary = first;
            this.secondary = second;
            this.additional = third;
        }
    }
}
