/*
 * Wraps an operand in an arrow clause whose Filter passes it to the source expression's
 * ApplyImmediate or ApplySum. A slice copies part of an expression array into a fixed-length
 * sequence with indexed access.
 */
namespace IronPdf.Extensions
{
    internal sealed class ImmediateArrow : IArrowClause
    {
        protected readonly BigLinqOperand operand;
        public ImmediateArrow(BigLinqOperand ex) => operand = ex;

        public BigLinqExpression Filter(BigLinqExpression source) => source.ApplyImmediate(operand);
    }

    internal sealed class SummingArrow : IArrowClause
    {
        protected readonly BigLinqOperand operand;
        public SummingArrow(BigLinqOperand bl_) => operand = bl_;

        public BigLinqExpression Filter(BigLinqExpression source) => source.ApplySum(operand);
    }

    internal sealed class ExpressionSlice : IExpressionSequence
    {
        private readonly BigLinqExpression[] items;

        /// <summary>
        /// Copies count items beginning at start. For example, start 2 and count 3 copies arr[2],
        /// arr[3] and arr[4]. A range past the array's end throws IndexOutOfRangeException.
        /// </summary>
        private static BigLinqExpression[] CopyRange(BigLinqExpression[] arr, int start, int count) {
            BigLinqExpression[] next = new BigLinqExpression[count];
            for(int i = 0; i < count; ++i){
                next[i] = arr[start + i];
            }
            return next;
        }

        /// <summary>
        /// The slice keeps its own copy, so later writes to args don't change it.
        /// </summary>
        public ExpressionSlice(BigLinqExpression[] args, int start, int length)
        {
            items = CopyRange(args, start, length);
        }

        public int Count => items.Length;

        public BigLinqExpression ItemAt(int i) => items[i];
    }
}
