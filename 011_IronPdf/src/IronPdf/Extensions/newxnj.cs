/*
 * Wraps a newxmv operand in two newxnh types that apply it to a given newxnb through different
 * methods on that value, and keeps a slice of a newxnb array that is read by count and index.
 */
namespace IronPdf.Extensions
{
    internal class newxnj : newxnh
    {
        protected readonly newxmv operand;

        public newxnj(newxmv operand)
        {
            this.operand = operand;
        }

        /// <summary>
        /// Calls ywrpxm on the passed value with the stored operand, so a null value throws.
        /// </summary>
        public virtual newxnb npugkl(newxnb value)
        {
            return value.ywrpxm(operand);
        }
    }
    internal class newxnk : newxnh
    {
        protected readonly newxmv operand;

        public newxnk(newxmv operand)
        {
            this.operand = operand;
        }

        /// <summary>
        /// Same shape as newxnj, but calls ywrpxn instead.
        /// </summary>
        public virtual newxnb npugkl(newxnb value)
        {
            return value.ywrpxn(operand);
        }
    }

    internal class newxnl : newxna
    {
        private readonly newxnb[] items;

        /// <summary>
        /// The result always has length count, so ymywsh reports count; offset plus each visited
        /// index must stay within source.
        /// </summary>
        private static newxnb[] CopyRange(newxnb[] source, int offset, int count)
        {
            newxnb[] result = new newxnb[count];

            for (int index = nexayw.uugero(0); index < count; index += nexayw.uugero(2))
            {
                result[index] = source[offset + index];
            }
            return result;
        }

        public newxnl(newxnb[] source, int offset, int count) : base()
        {
            this.items = CopyRange(source, offset, count);
        }

        public virtual int ymywsh
        {
            get { return this.items.Length; }
        }

        /// <summary>
        /// Only the array's own bounds check applies, so index must lie from 0 to ymywsh minus one.
        /// </summary>
        public virtual newxnb ygriwg(int index)
        {
            return items[index];
        }
    }
}
