/*
 * Handles kbliku callbacks while keeping a nesting depth: mxukuu raises it and mxukur lowers it.
 * When the depth returns to zero with a current item set, the item's ynb value is stored in the
 * registry and the item is passed to bxbdgm.ylw().vwfbvf. Every boolean override reports whether
 * kbljmm.ohbdnm(1) is nonzero.
 */
namespace IronPdf.Extensions
{
    internal class kblikz : kbliku
    {
        private kblilm entry;

        private int itemIndex;

        /// <summary>
        /// Tracks open mxukuu calls; mxukur records the item only when this count is exactly zero.
        /// </summary>
        private int depth;

        private kblikk registry;

        private kblilk currentItem;

        private int pendingIndex = -1;

        public kblikz()
            : base(null)
        {
        }

        public kblikz(kblikl context)
            : base(context)
        {
            registry = context.ylu();
        }

        public override bool mxukup()
        {
            if (currentItem != null)
            {
                // Unlike mxukur, this passes on the current item without checking depth or writing
                // to the registry.
                bxbdgm.ylw().vwfbvf(currentItem);
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        public override bool mxukuq(int value)
        {
            return kbljmm.ohbdnm(1) != 0;
        }

        public override bool mxukur()
        {
            depth -= kbljmm.ohbdnm(1);
            if (currentItem != null && depth == 0)
            {
                // The key is itemIndex as text and the value is currentItem.ynb() as text.
                registry.ylo(itemIndex.ToString(), currentItem.ynb().ToString());
                bxbdgm.ylw().vwfbvf(currentItem);
            }
            return kbljmm.ohbdnm(1) != 0;
        }

        public override bool mxukut()
        {
            return kbljmm.ohbdnm(1) != 0;
        }

        public override bool mxukuu()
        {
            depth += kbljmm.ohbdnm(1);
            return kbljmm.ohbdnm(1) != 0;
        }

        public override void mxukuw()
        {
        }
    }
}
