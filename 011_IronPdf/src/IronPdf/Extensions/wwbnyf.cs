/*
 * Provides less-than-or-equal instructions for a stack-based interpreter, with one sealed nested
 * class per primitive numeric type plus char. Create maps a Type through wwbocc.axii and
 * wwbocb.wepusf to a TypeCode and returns a cached instance for it, keeping separate instances for
 * lifted and non-lifted use. Each instance's ytouoy pops the right operand and then the left from
 * the wwbnxz frame. It pushes the boxed bool result, or nullValue when either operand is null, and
 * returns the step the caller adds to its instruction index. The nested classes take every other
 * override from this base unchanged.
 */
using System;

namespace IronPdf.Extensions
{
    using Sfx = IronPdf.Extensions.wwbpct;

    internal abstract class wwbnyf : wwbnxu
    {
        /// <summary>
        /// Pushed in place of a bool when either operand is null: null for lifted instances,
        /// wwboaw.nqyxfk for the others. It is set once per instance, so a cached instance always
        /// answers null operands the same way.
        /// </summary>
        private readonly object nullValue;

        public override int yxmkxv { get { return Sfx.dulxbi(2); } }
        public override int yxisfx { get { return Sfx.dulxbi(1); } }
        public override string yxisfy { get { return wwbpcs.dulxbi(503681); } }

        /// <summary>
        /// Private, so only the classes nested here can derive from wwbnyf, and all of them share
        /// the three overrides above.
        /// </summary>
        private wwbnyf(object nullValue)
        {
            this.nullValue = nullValue;
        }

        /// <summary>
        /// Each case reads a static cache field and builds a new instance only while that field is
        /// still null, so repeated calls with the same type code and flag return the same object.
        /// liftedToNull selects between two separate caches: true builds the op with a null
        /// nullValue, false builds it with wwboaw.nqyxfk. For example, a type that resolves to
        /// TypeCode.Int32 with liftedToNull true fills liftedInt32Op on the first call and returns
        /// that same instance afterwards.
        /// </summary>
        public static wwbnxu Create(Type type, bool liftedToNull = false)
        {
            switch (wwbocb.wepusf(wwbocc.axii(type)))
            {
                case TypeCode.Char:
                    return
                        liftedToNull ? (wwbnxu)liftedCharOp ?? (liftedCharOp = new CharOp(null)) : charOp ??
                                                                                       (charOp = new CharOp(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.SByte:
                    return
                        liftedToNull ? (wwbnxu)liftedSByteOp ?? (liftedSByteOp = new SByteOp(null)) : sbyteOp ??
                                                                                       (sbyteOp = new SByteOp(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.Byte:
                    return
                        liftedToNull ? (wwbnxu)liftedByteOp ?? (liftedByteOp = new ByteOp(null)) : byteOp ??
                                                                                       (byteOp = new ByteOp(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.Int16:
                    return
                        liftedToNull ? (wwbnxu)liftedInt16Op ?? (liftedInt16Op = new Int16Op(null)) : int16Op ??
                                                                                       (int16Op = new Int16Op(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.UInt16:
                    return
                        liftedToNull ? (wwbnxu)liftedUInt16Op ?? (liftedUInt16Op = new UInt16Op(null)) : uint16Op ??
                                                                                       (uint16Op = new UInt16Op(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.Int32:
                    return
                        liftedToNull ? (wwbnxu)liftedInt32Op ?? (liftedInt32Op = new Int32Op(null)) : int32Op ??
                                                                                       (int32Op = new Int32Op(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.UInt32:
                    return
                        liftedToNull ? (wwbnxu)liftedUInt32Op ?? (liftedUInt32Op = new UInt32Op(null)) : uint32Op ??
                                                                                       (uint32Op = new UInt32Op(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.Int64:
                    return
                        liftedToNull ? (wwbnxu)liftedInt64Op ?? (liftedInt64Op = new Int64Op(null)) : int64Op ??
                                                                                       (int64Op = new Int64Op(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.UInt64:
                    return
                        liftedToNull ? (wwbnxu)liftedUInt64Op ?? (liftedUInt64Op = new UInt64Op(null)) : uint64Op ??
                                                                                       (uint64Op = new UInt64Op(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.Single:
                    return
                        liftedToNull ? (wwbnxu)liftedSingleOp ?? (liftedSingleOp = new SingleOp(null)) : singleOp ??
                                                                                       (singleOp = new SingleOp(wwboaw.
                                                                                           nqyxfk));
                case TypeCode.Double:
                    return
                        liftedToNull ? (wwbnxu)liftedDoubleOp ?? (liftedDoubleOp = new DoubleOp(null)) : doubleOp ??
                                                                                       (doubleOp = new DoubleOp(wwboaw.
                                                                                           nqyxfk));
                // Any other TypeCode, including Boolean, Decimal, DateTime, String and Object, has
                // no comparer here and throws the exception that wwbntr.xyjlau builds from a
                // wwbpcs string and the rejected type.
                default:
                    throw wwbntr.xyjlau(wwbpcs.dulxbi(503697), type);
            }
        }

        /// <summary>
        /// Cache pair for SByteOp, one for non-lifted and one for lifted use; both start null and
        /// are filled only by Create.
        /// </summary>
        private static wwbnxu sbyteOp;
        private static wwbnxu liftedSByteOp;

        /// <summary>
        /// Compares signed bytes, so -1 &lt;= 0 holds even though the unsigned byte form of -1,
        /// 255, would order the other way.
        /// </summary>
        sealed internal class SByteOp : wwbnyf
        {
            public SByteOp(object nullValue) : base(nullValue)
            {
            }

            /// <summary>
            /// Pops right first and left second, so the left operand must have been pushed earlier.
            /// Example: push 3, then 5; right is 5, left is 3, and true is pushed. If either popped
            /// value is null, nullValue is pushed instead. The unboxing casts need values boxed
            /// exactly as sbyte, because a boxed int throws InvalidCastException. The returned
            /// Sfx.dulxbi(1) is the step that the instruction loop in wwbnyi adds to its index.
            /// </summary>
            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null ? (object)((sbyte)left <= (sbyte)right) : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu int16Op;
        private static wwbnxu liftedInt16Op;

        sealed internal class Int16Op : wwbnyf
        {
            public Int16Op(object nullValue) : base(nullValue)
            {
            }

            /// <summary>
            /// Signed 16-bit comparison; both operands must be boxed as short, not as int.
            /// </summary>
            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null ? (object)((short)left <= (short)right) : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu charOp;
        private static wwbnxu liftedCharOp;

        sealed internal class CharOp : wwbnyf
        {
            public CharOp(object nullValue) : base(nullValue)
            {
            }

            /// <summary>
            /// Compares UTF-16 code unit values, so 'A' (65) &lt;= 'a' (97) pushes true and no
            /// culture ordering takes part.
            /// </summary>
            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null ? (object)((char)left <= (char)right) : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu byteOp;
        private static wwbnxu liftedByteOp;

        sealed internal class ByteOp : wwbnyf
        {
            public ByteOp(object nullValue) : base(nullValue)
            {
            }

            /// <summary>
            /// Covers the range 0 to 255; a boxed int holding the same value fails the unbox cast.
            /// </summary>
            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null ? (object)((byte)left <= (byte)right) : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu int32Op;
        private static wwbnxu liftedInt32Op;

        sealed internal class Int32Op : wwbnyf
        {
            public Int32Op(object nullValue) : base(nullValue)
            {
            }

            /// <summary>
            /// Signed 32-bit comparison, so -5 &lt;= 2 pushes true.
            /// </summary>
            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null ? (object)((int)left <= (int)right) : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu uint16Op;
        private static wwbnxu liftedUInt16Op;

        sealed internal class UInt16Op : wwbnyf
        {
            public UInt16Op(object nullValue) : base(nullValue)
            {
            }

            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null ? (object)((ushort)left <= (ushort)right) : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu int64Op;
        private static wwbnxu liftedInt64Op;

        sealed internal class Int64Op : wwbnyf
        {
            public Int64Op(object nullValue) : base(nullValue)
            {
            }

            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null ? (object)((long)left <= (long)right) : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu uint32Op;
        private static wwbnxu liftedUInt32Op;

        sealed internal class UInt32Op : wwbnyf
        {
            public UInt32Op(object nullValue) : base(nullValue)
            {
            }

            /// <summary>
            /// Unsigned comparison: 4294967295 as a uint is greater than 1, whereas the same bits
            /// read as an int, -1, would be smaller.
            /// </summary>
            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null ? (object)((uint)left <= (uint)right) : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu uint64Op;
        private static wwbnxu liftedUInt64Op;

        sealed internal class UInt64Op : wwbnyf
        {
            public UInt64Op(object nullValue) : base(nullValue)
            {
            }

            /// <summary>
            /// Unsigned 64-bit comparison; operands must be boxed as ulong, so a boxed long throws
            /// InvalidCastException.
            /// </summary>
            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null ? (object)((ulong)left <= (ulong)right) : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu singleOp;
        private static wwbnxu liftedSingleOp;

        sealed internal class SingleOp : wwbnyf
        {
            public SingleOp(object nullValue) : base(nullValue)
            {
            }

            /// <summary>
            /// Any NaN operand makes &lt;= false, so NaN compared with NaN pushes false rather than
            /// nullValue; only a null operand yields nullValue.
            /// </summary>
            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null
                    ? (object)((float)left <= (float)right)
                    : nullValue);
                return Sfx.dulxbi(1);
            }
        }

        private static wwbnxu doubleOp;
        private static wwbnxu liftedDoubleOp;

        sealed internal class DoubleOp : wwbnyf
        {
            public DoubleOp(object nullValue) : base(nullValue)
            {
            }

            /// <summary>
            /// Same NaN rule as SingleOp; operands must be boxed doubles, so a boxed float here
            /// throws InvalidCastException.
            /// </summary>
            public override int ytouoy(wwbnxz frame)
            {
                var right = frame.ygwtwm();
                var left = frame.ygwtwm();
                frame.ygwtwm(left != null && right != null
                    ? (object)((double)left <= (double)right)
                    : nullValue);
                return Sfx.dulxbi(1);
            }
        }
    }
}
