/*
 * Pops an array length, converts it with Conversions.ToInt32 and pushes a new one-dimensional
 * array of the element type with that many elements.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class NewArrayOp : Op
    {
        private readonly Type elementType;

        internal NewArrayOp(Type elementType)
        {
            this.elementType = elementType;
        }

        public override int StackDepthRequired
        {
            get { return 1; }
        }

        public override int PushCount
        {
            get { return 1; }
        }

        public override string Name
        {
            get { return "NEW_ARRAY_OP_NAME"; }
        }

        public override int Execute(Context context)
        {
            var value = Conversions.ToInt32(context.Pop());
            // A negative length is reported as OverflowException rather than the
            // ArgumentOutOfRangeException Array.CreateInstance would raise.
            if (value < 0)
            {
                throw new OverflowException();
            }
            else
            {
                context.Push(Array.CreateInstance(this.elementType, value));
            }

            return 1;
        }
    }
}
