/*
 * Base for iterators that rewind through Reset and reach a position by stepping forward from
 * there; lyrjub starts at -1 and ClearPosition restores that.
 */
namespace IronPdf.Extensions
{
    internal abstract class ResettableIterator : jydeld
    {
        public ResettableIterator() => lyrjub = -1;


        protected ResettableIterator(ResettableIterator other) => lyrjub = other.lyrjub;


        protected void ClearPosition() => lyrjub = -1;


        /// <summary>
        /// Steps once per unit between the position after Reset and the target, so going from 0 to
        /// 3 takes three ytpmaz calls; returns false as soon as one fails.
        /// </summary>
        public virtual bool MoveToPosition(int position)
        {
            Reset();
            var current = xsiysr;
            while (current < position)
            {
                if (!ytpmaz())
                {
                    return false;
                }
                current = current + 1;
            }
            return true;
        }


        public abstract void Reset();


        public abstract override int xsiysr { get; }


    }
}
