/*
 * Holds two operand wrappers and a fixed sequence type. vswmbp and vswmbq each keep a vswmbb set
 * at construction and, in kocovo, pass it to a method on the given vswmbh (putohd or putohe).
 * vswmbr snapshots a slice of a vswmbh array.
 */
using IronPdf;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class vswmbp : vswmbn
    {
        protected readonly vswmbb operand;
        public vswmbp(vswmbb operandValue)
        {
            operand = operandValue;
        }
        public vswmbh kocovo(vswmbh value)
        {
            // The result is whatever putohd returns, and the stored operand is never reassigned.
            return value.putohd(operand);
        }
    }

    internal sealed class vswmbq : vswmbn
    {
        protected readonly vswmbb operand;
        public vswmbq(vswmbb operandValue)
        {
            operand = operandValue;
        }
        public vswmbh kocovo(vswmbh value)
        {
            return value.putohe(operand);
        }
    }

    internal sealed class vswmbr : vswmbg
    {
        private readonly vswmbh[] items;
        /// <summary>
        /// Reading past the end of source throws IndexOutOfRangeException, and a negative count
        /// throws when the array is allocated.
        /// </summary>
        private static vswmbh[] CopyRange(vswmbh[] source, int start, int count)
        {
            vswmbh[] c = new vswmbh[count];
            for (int i = vswqqf.ymnhmm(0); i < count; i += vswqqf.ymnhmm(1))
            {
                c[i] = source[start + i];
            }
            return c;
        }
        public vswmbr(vswmbh[] source, int start, int count)
        {
            // The slice is copied into a new array, so later writes to slots of the caller's
            // source array do not change this sequence.
            items = CopyRange(source, start, count);
        }
        public int yxaewt
        {
            get
            {
                return items.Length;
            }
        }
        public vswmbh yyhaig(int index)
        {
            // An index outside 0 to yxaewt minus one throws IndexOutOfRangeException.
            return items[index];
        }
    }
}
