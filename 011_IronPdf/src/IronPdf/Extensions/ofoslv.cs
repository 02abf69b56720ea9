/*
 * Handler derived from ofoslq that tracks nesting through depth and files the current item into
 * the list returned by wwkatl.avgi(). wbxupx raises depth and wbxupu lowers it by the same
 * ofoxdg.ryfcoj(1) amount, so matched calls cancel out. When a close brings depth to zero with an
 * item set, itemIndex and the item's avhn() value go to target first, then the item is listed.
 */
namespace IronPdf.Extensions
{
    internal class ofoslv : ofoslq
    {
        ofosmi currentEntry;
        int itemIndex;
        int depth;
        /// <summary>
        /// Set from context.avgg() by the context constructor; the parameterless constructor leaves
        /// it null.
        /// </summary>
        ofoslg target;
        ofosmg currentItem;
        private int entryIndex = -1;

        public ofoslv() : base(null!) { }

        /// <summary>
        ///     Initializes a new instance of the ofoslv class.
        /// </summary>
        /// <param name="context">The context the handler works in.</param>
        public ofoslv(ofoslh context) : base(context) => target = context.avgg();

        public override bool wbxups()
        {
            // A null item is skipped, so only a set item is added to the list.
            switch (currentItem)
            {
                default:
                    wwkatl.avgi().Add(currentItem);
                    break;
                case null:
                    break;
            }
            return ofoxdg.ryfcoj(1) != 0;
        }

        public override bool wbxupt(int index) => ofoxdg.ryfcoj(1) != 0;

        public override bool wbxupu()
        {
            depth = depth - ofoxdg.ryfcoj(1);
            // An inner close at nonzero depth leaves the item pending until the outermost close
            // reaches zero.
            if (currentItem != null && depth == 0)
            {
                target.avga(itemIndex.ToString(), currentItem.avhn().ToString());
                wwkatl.avgi().Add(currentItem);
            }

            return ofoxdg.ryfcoj(1) != 0;
        }

        public override bool wbxupw() => ofoxdg.ryfcoj(1) != 0;

        public override bool wbxupx()
        {
            depth += ofoxdg.ryfcoj(1);
            return ofoxdg.ryfcoj(1) != 0;
        }

        public override void wbxupz() { }
    }
}
