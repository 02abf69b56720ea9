/*
 * Pops one length per dimension and pushes a new array of the element type with that rank and
 * those lengths.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class NewMultiDimArrayOp : Op
    {
        private readonly Type elementType;
        private readonly int rank;

        internal NewMultiDimArrayOp(Type elementType, int rank)
        {
            this.elementType = elementType;
            this.rank = rank;
        }

        public override int PushCount
        {
            get { return 1; }
        }

        public override int StackDepthRequired
        {
            get { return this.rank; }
        }

        public override string Name
        {
            get { return "NEW_MULTI_DIM_ARRAY_OP_NAME"; }
        }

        public override int Execute(Context context)
        {
            var dimensions = new int[this.rank];
            checked
            {
                // Indices fill from the last dimension down, so lengths are pushed in dimension
                // order: pushing 3 then 4 with rank 2 gives dimensions [3, 4], a 3-by-4 array.
                for (var i = this.rank - 1;
                     i >= 0;
                     i -= 1)
                {
                    var value = Conversions.ToInt32(context.Pop());
                    // A negative length throws before allocation, after some lengths may already
                    // have been popped.
                    if (value < 0)
                    {
                        throw new OverflowException();
                    }

                    dimensions[i] = value;
                }
            }

            context.Push(Array.CreateInstance(this.elementType, dimensions));
            return 1;
        }
    }
}
