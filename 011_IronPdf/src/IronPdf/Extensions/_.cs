/*
 * Gathers independent internal helpers: walking linked chains, counting keys, comparing by
 * identity, emitting delegates that forward their arguments as an object array, turning sequences
 * into arrays, pairing an object with an int token, building and throwing exceptions, and doing
 * word-by-word arithmetic on the three uint fields of dquxjp. None of the types hold shared
 * mutable state; the only static field is the comparer's single instance. Numeric constants and
 * strings come from the dquyjj, dquyji and dquxjq lookups rather than literals. UInt96Math treats
 * rddsdp, rddsdr and rddsdq as the high, middle and low words of one number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    #region ChainHelpers
    static class ChainHelpers
    {
        /// <summary>
        /// Returns the first node of the second chain that also appears in the first, using the
        /// default equality comparer, or null if the chains share none. It records every node of
        /// the first chain in a set, then walks the second chain and stops at the first hit. For
        /// example, with A→B→C and D→B→C, A and D differ, the set holds A, B and C, and the walk
        /// from D returns B. Equal heads return at once without building the set.
        /// </summary>
        internal static T FindCommonNode<T>(T first, T second, Func<T, T> getNext)
            where T : class
        {
            var cmp = EqualityComparer<T>.Default;
            if (cmp.Equals(first, second))
            {
                return first;
            }

            var seen = new HashSet<T>(cmp);
            for (var cur = first; cur is not null; cur = getNext(cur))
            {
                seen.Add(cur);
            }

            for (var cur = second; cur is not null; cur = getNext(cur))
            {
                if (seen.Contains(cur))
                {
                    return cur;
                }
            }

            return default;
        }

        /// <summary>
        /// A missing key leaves num at its default of zero, so the first call for a key stores the
        /// increment alone and later calls add to the stored count.
        /// </summary>
        internal static void IncrementCount<T>(T key, Dictionary<T, int> d)
        {
            d.TryGetValue(key, out var num);
            d[key] = num + dquyjj.rdaihh(1);
        }
    }
    #endregion

    #region ReferenceEqualityComparer
    /// <summary>
    /// Compares by object identity only, so overridden Equals and GetHashCode on T are ignored;
    /// RuntimeHelpers.GetHashCode gives the identity-based hash. The private constructor leaves
    /// Instance as the only way to get one.
    /// </summary>
    internal sealed class ReferenceEqualityComparer<T> : IEqualityComparer<T>
        where T : class
    {
        private ReferenceEqualityComparer() { }

        public bool Equals(T x, T y) =>
            ReferenceEquals(x, y);

        public int GetHashCode(T obj) => RuntimeHelpers.GetHashCode(obj);

        internal static readonly ReferenceEqualityComparer<T> Instance = new ReferenceEqualityComparer<T>();
    }
    #endregion

    #region ObjectArrayDelegate
    static class ObjectArrayDelegate
    {
        /// <summary>
        /// Builds a delegate of delegateType whose calls box every argument into an object array,
        /// pass it to target, and unbox target's result as the delegate's return type.
        /// </summary>
        internal static Delegate Create(Type delegateType, Func<object[], object> target)
        {
            return CreateWithRefEmit(delegateType, target);
        }

        /// <summary>
        /// The dynamic method takes target as an extra first parameter, and CreateDelegate binds
        /// target to it, so the caller's arguments start at index one. Parameters passed by
        /// reference are dereferenced before boxing and are written back from the array after the
        /// call, so any change target makes to an array slot reaches the caller's variable.
        /// </summary>
        static Delegate CreateWithRefEmit(Type delegateType, Func<object[], object> target)
        {
            // The method returned for the delegate type supplies the parameter list and the return
            // type that the stub must match.
            var invoke = dquxmj.jlcvzc(delegateType, dquyji.rdaihe(705884));
            var parameters = invoke.GetParameters();
            Type returnType = invoke.ReturnType;
            bool isVoid = returnType == typeof(void);

            // One slot more than the delegate's parameters, because the first slot is the bound
            // target.
            var parameterTypes = new Type[parameters.Length + dquyjj.rdaihh(1)];
            parameterTypes[dquyjj.rdaihh(0)] = typeof(Func<object[], object>);

            for (int i = dquyjj.rdaihh(0); i < parameters.Length; i += dquyjj.rdaihh(1))
            {
                parameterTypes[i + dquyjj.rdaihh(1)] = parameters[i].ParameterType;
            }

            var stub = new DynamicMethod(dquyji.rdaihe(705879), returnType, parameterTypes);
            var ilgen = stub.GetILGenerator();
            var argsLoc = ilgen.DeclareLocal(typeof(object[]));
            var retLoc = ilgen.DeclareLocal(typeof(object));
            var needsCleanup = false;
            ilgen.Emit(OpCodes.Ldc_I4, parameters.Length);
            ilgen.Emit(OpCodes.Newarr, typeof(object));
            ilgen.Emit(OpCodes.Stloc, argsLoc);

            for (int i = dquyjj.rdaihh(0); i < parameters.Length; i += dquyjj.rdaihh(1))
            {
                bool byRef = parameters[i].ParameterType.IsByRef;
                var parameterType = parameters[i].ParameterType;
                // For a by-reference parameter the element type is what gets loaded and boxed, not
                // the reference itself.
                if (byRef) parameterType = parameterType.GetElementType();

                needsCleanup |= byRef;

                ilgen.Emit(OpCodes.Ldloc, argsLoc);
                ilgen.Emit(OpCodes.Ldc_I4, i);
                ilgen.Emit(OpCodes.Ldarg, i + dquyjj.rdaihh(1));
                // Ldobj reads the value the reference points at, so the array holds a boxed copy
                // and not the address.
                if (byRef) ilgen.Emit(OpCodes.Ldobj, parameterType);

                // Pointer types cannot be boxed directly, so they are boxed as IntPtr.
                var boxedParameterType = GetStackType(parameterType);
                ilgen.Emit(OpCodes.Box, boxedParameterType);
                ilgen.Emit(OpCodes.Stelem_Ref);
            }
            // The call sits inside a try block only when a by-reference parameter exists, so that
            // the write-back in the finally block also runs when target throws.
            if (needsCleanup)
            {
                ilgen.BeginExceptionBlock();
            }

            ilgen.Emit(OpCodes.Ldarg_0);
            ilgen.Emit(OpCodes.Ldloc, argsLoc);
            // The same lookup on Func<object[], object> gives the method that is called on the
            // bound target with the argument array.
            var mi = dquxmj.jlcvzc(typeof(Func<object[], object>), dquyji.rdaihe(705884));
            ilgen.Emit(OpCodes.Callvirt, mi);
            ilgen.Emit(OpCodes.Stloc, retLoc);

            if (needsCleanup)
            {
                // Copies each by-reference slot back: it unboxes the array element to the
                // parameter's element type and stores it through the caller's reference.
                ilgen.BeginFinallyBlock();
                for (int i = dquyjj.rdaihh(0); i < parameters.Length; i += dquyjj.rdaihh(1))
                {
                    if (parameters[i].ParameterType.IsByRef)
                    {
                        Type parameterType = parameters[i].ParameterType.GetElementType();
                        ilgen.Emit(OpCodes.Ldloc, argsLoc);
                        ilgen.Emit(OpCodes.Ldc_I4, i);
                        ilgen.Emit(OpCodes.Ldelem_Ref);
                        ilgen.Emit(OpCodes.Unbox_Any, parameterType);
                        ilgen.Emit(OpCodes.Ldarg, i + dquyjj.rdaihh(1));
                        ilgen.Emit(OpCodes.Stobj, parameterType);
                    }
                }
                ilgen.EndExceptionBlock();
            }

            // The result is kept in a local so that it survives the finally block; for non-void
            // delegates it is unboxed (or unwrapped as IntPtr for pointers) before returning.
            if (!isVoid)
            {
                ilgen.Emit(OpCodes.Ldloc, retLoc);
                ilgen.Emit(OpCodes.Unbox_Any, GetStackType(returnType));
            }

            ilgen.Emit(OpCodes.Ret);
            return stub.CreateDelegate(delegateType, target);
        }

        private static Type GetStackType(Type t)
        {
            return t.IsPointer ? typeof(IntPtr) : t;
        }
    }
    #endregion

    #region DebugOnlyAttribute
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    [Conditional("DEBUG")]
    sealed class DebugOnlyAttribute : Attribute { }
    #endregion

    #region ArrayBuilder
    /// <summary>
    /// Materialises a sequence into an array, copying collections in one step and growing a buffer
    /// for other enumerables.
    /// </summary>
    static class ArrayBuilder
    {
        /// <summary>
        /// The second overload may return a buffer larger than the element count, so this trims it
        /// to the reported length.
        /// </summary>
        internal static T[] ToArray<T>(IEnumerable<T> source)
        {
            int length;
            T[] array = ToArray(source, out length);
            Array.Resize(ref array, length);
            return array;
        }

        /// <summary>
        /// Returns a buffer whose first length elements are the items; the buffer may be longer. An
        /// empty collection or an empty sequence both reach the end and return the shared empty
        /// array with length zero.
        /// </summary>
        internal static T[] ToArray<T>(IEnumerable<T> source, out int length)
        {
            if (source is ICollection<T> collection)
            {
                int num = collection.Count;
                if (num != 0)
                {
                    var array = new T[num];
                    collection.CopyTo(array, dquyjj.rdaihh(0));
                    length = num;
                    return array;
                }
            }
            else
            {
                using var enumerator = source.GetEnumerator();
                if (enumerator.MoveNext())
                {
                    // The first element is read before any allocation, so an empty enumerable
                    // allocates nothing.
                    var array2 = new T[dquyjj.rdaihh(13)];
                    array2[dquyjj.rdaihh(0)] = enumerator.Current;
                    int i;
                    for (i = dquyjj.rdaihh(1); enumerator.MoveNext(); i += dquyjj.rdaihh(1))
                    {
                        // The buffer grows only when the next index equals its size: the index
                        // shifted left becomes the new size, unless that passes a cap. Past the
                        // cap the size becomes the cap, or one more than the index once the index
                        // has reached the cap.
                        if (i == array2.Length)
                        {
                            int newSize = i << dquyjj.rdaihh(1);
                            if ((uint)newSize > (uint)dquyjj.rdaihh(5295)) newSize = dquyjj.rdaihh(5295) <= i ? i + dquyjj.rdaihh(1) : dquyjj.rdaihh(5295);

                            Array.Resize(ref array2, newSize);
                        }
                        array2[i] = enumerator.Current;
                    }

                    length = i;
                    return array2;
                }
            }

            length = dquyjj.rdaihh(0);
            return Array.Empty<T>();
        }
    }
    #endregion

    #region ObjectToken
    /// <summary>
    /// Pairs an object with an int token; two tokens are equal only when the tokens match and
    /// object.Equals holds for the objects.
    /// </summary>
    [cuqq]
    struct ObjectToken : IEquatable<ObjectToken>
    {
        readonly object list;
        readonly int version;

        public ObjectToken(object target, int token)
        {
            list = target;
            version = token;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object GetData() => list;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetToken() => version;

        public bool Equals(ObjectToken other)
        {
            return version == other.version
                && object.Equals(list, other.list);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int GetHashCode()
        {
            var data = GetData();
            // A null object contributes a fixed value instead of its hash, and dquxjr.lyklli
            // combines that with the token.
            return dquxjr.lyklli(data?.GetHashCode() ?? dquyjj.rdaihh(0), GetToken());
        }
    }
    #endregion

    #region ThrowHelper
    /// <summary>
    /// Each public thrower delegates to a NoInlining builder, so the code that constructs each
    /// exception is kept out of the methods that call the throwers.
    /// </summary>
    static class ThrowHelper
    {
        internal static void ThrowArgumentNullException(ExceptionArgument argument) =>
            throw GetArgumentNullException(argument);
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentNullException(ExceptionArgument argument) =>
            new ArgumentNullException(argument.ToString());

        internal static void ThrowArrayTypeMismatchException() =>
            throw GetArrayTypeMismatchException();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArrayTypeMismatchException() =>
            new ArrayTypeMismatchException();

        internal static void ThrowArgumentException_InvalidType(Type argument) =>
            throw GetArgumentException_InvalidType(argument);
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentException_InvalidType(Type argument) =>
            new ArgumentException(dquxjq.mvawgb(dquxjq.owruia, argument));

        internal static void ThrowArgumentException() =>
            throw GetArgumentException();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentException() =>
            new ArgumentException(dquxjq.owruib);

        internal static void ThrowIndexOutOfRangeException() =>
            throw GetIndexOutOfRangeException();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetIndexOutOfRangeException() =>
            new IndexOutOfRangeException();

        internal static void ThrowArgumentOutOfRangeException() =>
            throw GetArgumentOutOfRangeException();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentOutOfRangeException() =>
            new ArgumentOutOfRangeException();

        internal static void ThrowArgumentOutOfRangeException(ExceptionArgument argument) =>
            throw GetArgumentOutOfRangeException(argument);
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentOutOfRangeException(ExceptionArgument argument) =>
            new ArgumentOutOfRangeException(argument.ToString());

        internal static void ThrowArgumentOutOfRangeException_Precision() =>
            throw GetArgumentOutOfRangeException_Precision();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentOutOfRangeException_Precision() =>
            new ArgumentOutOfRangeException(dquyji.rdaihe(705865), dquxjq.mvawgb(dquxjq.owruih, (byte)dquyjj.rdaihh(146)));

        internal static void ThrowArgumentOutOfRangeException_BadFormat() =>
            throw GetArgumentOutOfRangeException_BadFormat();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentOutOfRangeException_BadFormat() =>
            new ArgumentOutOfRangeException(dquyji.rdaihe(705863), dquxjq.owruie);

        internal static void ThrowInvalidOperationException() =>
            throw GetInvalidOperationException();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetInvalidOperationException() =>
            new InvalidOperationException();

        internal static void ThrowInvalidOperationException_StateA() =>
            throw GetInvalidOperationException_StateA();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetInvalidOperationException_StateA() =>
            new InvalidOperationException(dquxjq.owruid);

        internal static void ThrowInvalidOperationException_StateB() =>
            throw GetInvalidOperationException_StateB();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetInvalidOperationException_StateB() =>
            new InvalidOperationException(dquxjq.owruik);

        internal static void ThrowInvalidOperationException_StateC() =>
            throw GetInvalidOperationException_StateC();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetInvalidOperationException_StateC() =>
            new InvalidOperationException(dquxjq.owruij);

        internal static void ThrowArgumentOutOfRangeException_First() =>
            throw GetArgumentOutOfRangeException_First();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentOutOfRangeException_First() =>
            new ArgumentOutOfRangeException(dquyji.rdaihe(705918));

        internal static void ThrowArgumentOutOfRangeException_Second() =>
            throw GetArgumentOutOfRangeException_Second();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentOutOfRangeException_Second() =>
            new ArgumentOutOfRangeException(dquyji.rdaihe(705911));

        internal static void ThrowObjectDisposedException() =>
            throw GetObjectDisposedException();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetObjectDisposedException() =>
            new ObjectDisposedException(dquyji.rdaihe(705902));

        internal static void ThrowFormatException() =>
            throw GetFormatException();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetFormatException() =>
            new FormatException(dquxjq.owruie);

        internal static void ThrowArgumentException_Invalid() =>
            throw GetArgumentException_Invalid();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetArgumentException_Invalid() =>
            new ArgumentException(dquxjq.owruii);

        internal static void ThrowNotSupportedException() =>
            throw GetNotSupportedException();
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Exception GetNotSupportedException() =>
            new NotSupportedException();

        /// <summary>
        /// ThrowFormatException always throws, so this never returns; size is assigned only because
        /// out parameters must be set.
        /// </summary>
        public static bool TryFormatFailed(out int size)
        {
            size = dquyjj.rdaihh(0);
            ThrowFormatException();
            return dquyjj.rdaihh(0) != 0;
        }

        public static void ThrowRangeException<TElement>(dquxkd<TElement> index, int collectionCount, dquxkd<TElement> list) =>
            throw GetRangeException(index, collectionCount, list);
        /// <summary>
        /// Picks the exception that describes which argument failed, checking in order: a null
        /// startIndex, a null list, startIndex's hpvvvq greater than list's when the two are
        /// distinct objects, then the count test against startIndex.hpvvvo.eulhce; if none match,
        /// offset is blamed.
        /// </summary>
        static Exception GetRangeException<TElement>(dquxkd<TElement> startIndex, int count, dquxkd<TElement> list)
        {
            if (startIndex is null)
            {
                return GetArgumentNullException(ExceptionArgument.startIndex);
            }

            if (list is null)
            {
                return GetArgumentNullException(ExceptionArgument.list);
            }

            if (!ReferenceEquals(startIndex, list) && startIndex.hpvvvq > list.hpvvvq)
            {
                return GetArgumentOutOfRangeException(ExceptionArgument.list);
            }

            // The unsigned casts make a negative operand compare as a very large value.
            if ((uint)startIndex.hpvvvo.eulhce < (uint)count)
            {
                return GetArgumentOutOfRangeException(ExceptionArgument.count);
            }

            return GetArgumentOutOfRangeException(ExceptionArgument.offset);
        }

        public static void ThrowCopyToException(Array array, int index) =>
            throw GetCopyToException(array, index);
        /// <summary>
        /// A null array is reported first. The unsigned comparison also catches negative indexes:
        /// an index of -1 becomes 4294967295, which exceeds any array length, so index is blamed;
        /// otherwise the index was in range and length is blamed.
        /// </summary>
        static Exception GetCopyToException(Array array, int index)
        {
            if (array is null)
            {
                return GetArgumentNullException(ExceptionArgument.array);
            }

            if ((uint)index > (uint)array.Length)
            {
                return GetArgumentOutOfRangeException(ExceptionArgument.index);
            }

            return GetArgumentOutOfRangeException(ExceptionArgument.length);
        }

        public static void ThrowIndexException(long index) =>
            throw GetIndexException(index);
        /// <summary>
        /// An index below the lower bound blames index; any other index is taken to have run past
        /// the end and blames length.
        /// </summary>
        static Exception GetIndexException(long index)
        {
            if (index < dquyjj.rdaihh(0))
            {
                return GetArgumentOutOfRangeException(ExceptionArgument.index);
            }

            return GetArgumentOutOfRangeException(ExceptionArgument.length);
        }
    }
    #endregion

    #region UInt96Math
    static partial class UInt96Math
    {
        #region DivRem
        /// <summary>
        /// Joins value, shifted left, with num into one ulong, divides it by a fixed divisor, and
        /// stores the quotient back in num while returning the remainder. Chained calls carry each
        /// remainder into the next lower word, as in long division.
        /// </summary>
        static uint DivRem(uint value, ref uint num)
        {
            var cur = (ulong)value << dquyjj.rdaihh(36) | num;
            num = (uint)(cur / (ulong)(long)dquyjj.rdaihh(3007));
            return (uint)(cur % (ulong)(long)dquyjj.rdaihh(3007));
        }
        #endregion

        #region GetRemainder
        /// <summary>
        /// Divides the three-word number in place from the high word rddsdp, through rddsdr, to the
        /// low word rddsdq, starting with a zero remainder; the return value is the remainder of
        /// the whole number. Changing the order of the three calls would give a wrong quotient and
        /// remainder.
        /// </summary>
        internal static uint GetRemainder(ref dquxjp fastModVal)
        {
            uint hashCode = (uint)dquyjj.rdaihh(0);
            hashCode = DivRem(hashCode, ref fastModVal.rddsdp);
            hashCode = DivRem(hashCode, ref fastModVal.rddsdr);
            hashCode = DivRem(hashCode, ref fastModVal.rddsdq);

            return hashCode;
        }
        #endregion

        #region AddValue
        /// <summary>
        /// Adds hashCode to the low word; when ngvhgq reports true for it, the middle word is
        /// adjusted in the same way, and the high word only when the middle word also reports true.
        /// </summary>
        internal static void AddValue(ref dquxjp fastModVal, uint hashCode)
        {
            if (ngvhgq(ref fastModVal.rddsdq, hashCode))
            {
                if (ngvhgq(ref fastModVal.rddsdr, (uint)dquyjj.rdaihh(1))) ngvhgq(ref fastModVal.rddsdp, (uint)dquyjj.rdaihh(1));
            }
        }
        #endregion

        #region ShiftLeft
        /// <summary>
        /// Shifts the whole number left across word boundaries. Each carry bit is read from the
        /// lower words before any word is shifted, because shifting first would lose the bit that
        /// has to move up.
        /// </summary>
        static void ShiftLeft(ref dquxjp value)
        {
            uint lowCarry = (uint)(((int)value.rddsdq & dquyjj.rdaihh(2127)) != 0 ? dquyjj.rdaihh(1) : dquyjj.rdaihh(0));
            uint midCarry = (uint)(((int)value.rddsdr & dquyjj.rdaihh(2127)) != 0 ? dquyjj.rdaihh(1) : dquyjj.rdaihh(0));
            value.rddsdp = value.rddsdp << dquyjj.rdaihh(1) | midCarry;
            value.rddsdr = value.rddsdr << dquyjj.rdaihh(1) | lowCarry;
            value.rddsdq = value.rddsdq << dquyjj.rdaihh(1);
        }
        #endregion

        #region Add
        /// <summary>
        /// Adds divisor to dividend word by word from low to high. The low word's carry goes into
        /// the middle word before the divisor's middle word is added, and each of the two
        /// middle-word steps can pass its own carry into the high word.
        /// </summary>
        static void Add(ref dquxjp dividend, dquxjp divisor)
        {
            if (ngvhgq(ref dividend.rddsdq, divisor.rddsdq))
            {
                if (ngvhgq(ref dividend.rddsdr, (uint)dquyjj.rdaihh(1))) ngvhgq(ref dividend.rddsdp, (uint)dquyjj.rdaihh(1));
            }

            if (ngvhgq(ref dividend.rddsdr, divisor.rddsdr))
            {
                ngvhgq(ref dividend.rddsdp, (uint)dquyjj.rdaihh(1));
            }

            ngvhgq(ref dividend.rddsdp, divisor.rddsdp);
        }
        #endregion
    }
    #endregion
}
