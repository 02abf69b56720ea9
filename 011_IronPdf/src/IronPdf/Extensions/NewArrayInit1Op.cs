/*
 * Builds a one-dimensional array of a fixed element type from the top count stack values and
 * pushes it in place of the values it consumed.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class NewArrayInit1Op : Op
    {
        private readonly Type elementType;
        private readonly int count;

        internal NewArrayInit1Op(Type elementType, int count)
        {
            this.elementType = elementType;
            this.count = count;
        }

        public override int StackDepthRequired
        {
            get { return this.count; }
        }

        public override int PushCount
        {
            get { return 1; }
        }

        public override string Name
        {
            get { return "NEW_ARRAY_INIT_OP_NAME"; }
        }

        public override int Execute(Context context)
        {
            // Filling runs from the last index down, so the value pushed first ends at index 0:
            // with count 3 and pushes a, b, c, c goes to index 2 and a to index 0.
            var i = this.count - 1;
            var array = Array.CreateInstance(this.elementType, new int[] { this.count });

            checked
            {
                for (;
                     i >= 0;
                     i -= 1)
                {
                    var value = context.Pop();
                    array.SetValue(value, i);
                }
            }

            context.Push(array);
            return 1;
        }
    }
}
