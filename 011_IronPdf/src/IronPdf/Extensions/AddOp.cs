/*
 * Implements unchecked addition as a stack operation. Create maps an operand type to one of eight
 * sealed subclasses, one per supported numeric type code, and caches each instance in a static
 * field on first request for reuse afterwards. Execute reads the top two stack slots, hands them
 * to the subclass's Add, writes the sum over the lower slot and lowers the stack pointer by one. A
 * null operand yields a null result without calling Add.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class AddOp : Op
    {
        /// <summary>
        /// Lazily filled caches, one per type code; the subclasses hold no instance fields, so one
        /// shared object can serve every use.
        /// </summary>
        private static Op int16Op;
        private static Op int32Op;
        private static Op int64Op;
        private static Op uint16Op;
        private static Op uint32Op;
        private static Op uint64Op;
        private static Op singleOp;
        private static Op doubleOp;

        /// <summary>
        /// Being private, this constructor lets only the nested classes below derive from AddOp.
        /// </summary>
        private AddOp()
        {
        }

        /// <summary>
        /// Two operands are read and one result is left, matching what Execute does with the stack.
        /// </summary>
        public override int StackDepthRequired
        {
            get { return 2; }
        }

        public override int PushCount
        {
            get { return 1; }
        }

        public override string Name
        {
            get { return "ADD_OP_NAME"; }
        }

        public static Op Create(Type type)
        {
            // Type codes not listed, such as Byte, SByte or Decimal, reach the default branch and
            // throw Error.Unreachable.
            switch (TypeCodeHelper.GetTypeCode(TypeHelper.GetNonNullableType(type)))
            {
                case TypeCode.Int16:
                    return int16Op ?? (int16Op = new AddInt16());
                case TypeCode.Int32:
                    return int32Op ?? (int32Op = new AddInt32());
                case TypeCode.Int64:
                    return int64Op ?? (int64Op = new AddInt64());
                case TypeCode.UInt16:
                    return uint16Op ?? (uint16Op = new AddUInt16());
                case TypeCode.UInt32:
                    return uint32Op ?? (uint32Op = new AddUInt32());
                case TypeCode.UInt64:
                    return uint64Op ?? (uint64Op = new AddUInt64());
                case TypeCode.Single:
                    return singleOp ?? (singleOp = new AddSingle());
                case TypeCode.Double:
                    return doubleOp ?? (doubleOp = new AddDouble());
                default:
                    throw Error.Unreachable;
            }
        }

        public override int Execute(Context context)
        {
            // The left operand sits one slot below the right, which is on top; e.g. with
            // StackPointer 5, left is Stack[3] and right is Stack[4].
            var left = context.Stack[context.StackPointer - 2];
            var right = context.Stack[context.StackPointer - 1];
            if (left == null || right == null)
            {
                context.Stack[context.StackPointer - 2] = null;
            }
            else
            {
                context.Stack[context.StackPointer - 2] = this.Add(left, right);
            }

            // Net effect is pop two, push one: the sum now occupies the old left slot, which
            // becomes the new top.
            context.StackPointer -= 1;
            return 1;
        }

        protected abstract object Add(object left, object right);

        internal sealed class AddInt32 : AddOp
        {
            protected override object Add(object left, object right)
            {
                return ScriptingRuntimeHelpers.Int32ToObject((int)left + (int)right);
            }
        }

        internal sealed class AddInt16 : AddOp
        {
            protected override object Add(object left, object right)
            {
                // Operands are promoted to int, and with no checked block here, under default
                // unchecked compilation the cast back wraps: 32767 + 1 gives 32768, stored as
                // -32768.
                return (short)((short)left + (short)right);
            }
        }

        internal sealed class AddInt64 : AddOp
        {
            protected override object Add(object left, object right)
            {
                return (long)left + (long)right;
            }
        }

        internal sealed class AddUInt16 : AddOp
        {
            protected override object Add(object left, object right)
            {
                return (ushort)((ushort)left + (ushort)right);
            }
        }

        internal sealed class AddUInt32 : AddOp
        {
            protected override object Add(object left, object right)
            {
                return (uint)left + (uint)right;
            }
        }

        internal sealed class AddUInt64 : AddOp
        {
            protected override object Add(object left, object right)
            {
                return (ulong)left + (ulong)right;
            }
        }

        internal sealed class AddSingle : AddOp
        {
            protected override object Add(object left, object right)
            {
                // The outer cast rounds the sum to single precision, since C# may evaluate float
                // arithmetic at higher precision.
                return (float)((float)left + (float)right);
            }
        }

        internal sealed class AddDouble : AddOp
        {
            protected override object Add(object left, object right)
            {
                return (double)left + (double)right;
            }
        }
    }
}
