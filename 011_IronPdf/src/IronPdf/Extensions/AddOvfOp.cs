/*
 * Implements overflow-checked addition for six integer type codes, with the same stack protocol as
 * AddOp: read two operands, leave their sum, pass null through when either operand is null. Each
 * subclass wraps its arithmetic in checked, so a result outside the type's range throws
 * OverflowException instead of wrapping. Create caches one instance per type code and hands every
 * other type to AddOp.Create.
 */
using System;

namespace IronPdf.Extensions
{
    internal abstract class AddOvfOp : Op
    {
        /// <summary>
        /// These caches are separate from AddOp's, so the checked and unchecked instances for the
        /// same type code never mix.
        /// </summary>
        private static Op int16Op;
        private static Op int32Op;
        private static Op int64Op;
        private static Op uint16Op;
        private static Op uint32Op;
        private static Op uint64Op;

        /// <summary>
        /// Private, so only the nested checked adders can derive from this class.
        /// </summary>
        private AddOvfOp()
        {
        }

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
            get { return "ADD_OVF_OP_NAME"; }
        }

        public static Op Create(Type type)
        {
            switch (TypeCodeHelper.GetTypeCode(TypeHelper.GetNonNullableType(type)))
            {
                case TypeCode.Int16:
                    return int16Op ?? (int16Op = new AddOvfInt16());
                case TypeCode.Int32:
                    return int32Op ?? (int32Op = new AddOvfInt32());
                case TypeCode.Int64:
                    return int64Op ?? (int64Op = new AddOvfInt64());
                case TypeCode.UInt16:
                    return uint16Op ?? (uint16Op = new AddOvfUInt16());
                case TypeCode.UInt32:
                    return uint32Op ?? (uint32Op = new AddOvfUInt32());
                case TypeCode.UInt64:
                    return uint64Op ?? (uint64Op = new AddOvfUInt64());
                // Single and Double get AddOp's adders, whose float sums never throw; type codes
                // neither class handles throw from AddOp.Create's default branch.
                default:
                    return AddOp.Create(type);
            }
        }

        public override int Execute(Context context)
        {
            var left = context.Stack[context.StackPointer - 2];
            var right = context.Stack[context.StackPointer - 1];
            // Null in either slot makes the result null and skips Add, so no overflow check runs.
            if (left == null || right == null)
            {
                context.Stack[context.StackPointer - 2] = null;
            }
            else
            {
                context.Stack[context.StackPointer - 2] = this.Add(left, right);
            }

            // The right slot is left in place above the new pointer; the checked sum, or null, is
            // the new top.
            context.StackPointer -= 1;
            return 1;
        }

        protected abstract object Add(object left, object right);

        internal sealed class AddOvfInt32 : AddOvfOp
        {
            protected override object Add(object left, object right)
            {
                return ScriptingRuntimeHelpers.Int32ToObject(checked((int)left + (int)right));
            }
        }

        internal sealed class AddOvfInt16 : AddOvfOp
        {
            protected override object Add(object left, object right)
            {
                // The checked cast is what catches overflow: the int sum 32767 + 1 = 32768 is
                // computed without error, then fails to convert to short and throws.
                return checked((short)((short)left + (short)right));
            }
        }

        internal sealed class AddOvfInt64 : AddOvfOp
        {
            protected override object Add(object left, object right)
            {
                return checked((long)left + (long)right);
            }
        }

        internal sealed class AddOvfUInt16 : AddOvfOp
        {
            protected override object Add(object left, object right)
            {
                return checked((ushort)((ushort)left + (ushort)right));
            }
        }

        internal sealed class AddOvfUInt32 : AddOvfOp
        {
            protected override object Add(object left, object right)
            {
                // Unsigned overflow also throws, e.g. uint.MaxValue + 1; there is no wrap to 0.
                return checked((uint)left + (uint)right);
            }
        }

        internal sealed class AddOvfUInt64 : AddOvfOp
        {
            protected override object Add(object left, object right)
            {
                return checked((ulong)left + (ulong)right);
            }
        }
    }
}
