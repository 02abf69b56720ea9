/*
 * Two appliers each hold one ofoqfs and hand it to an item, one through txftrv and the other
 * through txftrw, returning whatever that call returns. ArraySlice copies a run of elements into
 * its own array when built, then exposes its length and indexed reads.
 */
namespace IronPdf.Extensions
{
    internal class ForwardApplier : ofoqge
    {
        protected readonly ofoqfs source;
        public ForwardApplier(ofoqfs value)
        {
            source = value;
        }
        /// <summary>
        /// The readonly source is reused unchanged for every item passed in.
        /// </summary>
        public virtual ofoqfy jqefib(ofoqfy item)
        {
            return item.txftrv(source);
        }
    }
    internal class BackwardApplier : ofoqge
    {
        protected readonly ofoqfs target;
        public BackwardApplier(ofoqfs value)
        {
            target = value;
        }
        public virtual ofoqfy jqefib(ofoqfy item)
        {
            return item.txftrw(target);
        }
    }
    internal class ArraySlice : ofoqfx
    {
        private readonly ofoqfy[] items;
        private static ofoqfy[] CopyRange(ofoqfy[] source, int offset, int count)
        {
            ofoqfy[] result = new ofoqfy[count];
            for (int index = ofoxdg.ryfcoj(0); index < count; index += ofoxdg.ryfcoj(1))
            {
                result[index] = source[offset + index];
            }

            return result;
        }
        public ArraySlice(ofoqfy[] source, int offset, int count)
        {
            // Copying here means later writes to the caller's array do not show through this
            // slice.
            items = CopyRange(source, offset, count);
        }
        /// <inheritdoc/>
        public virtual int yqfcny
        {
            get
            {
                return items.Length;
            }
        }
        /// <inheritdoc/>
        public virtual ofoqfy yucvxf(int index)
        {
            // Indexes the private copy, so valid indexes run from zero to yqfcny minus one.
            return items[index];
        }
    }
}
