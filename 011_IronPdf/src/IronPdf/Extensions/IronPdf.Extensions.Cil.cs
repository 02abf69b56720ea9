/*
 * Shared internal helpers that keep no state between calls. They find where two parent chains
 * meet, count keys in a dictionary, compare objects by reference identity, and build delegates of
 * any type at runtime that pass their arguments to one handler as an object array. They also copy
 * a sequence into an array, pair an object with an index using value equality, and throw
 * exceptions that are built in separate methods. The only cached object is the single comparer
 * kept per type argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using static IronPdf.Extensions.fvedlp;

namespace IronPdf.Extensions {
  internal static class HierarchyHelpers {
    /// <summary>
    /// Returns the node nearest to second on second's parent chain that also lies on first's chain,
    /// or null if the chains never meet. First's whole chain, first included, goes into a set; then
    /// second's chain is walked upward, so the first hit is the closest shared node. Example: with
    /// R, its child A and A's child B, first=B and second=A gives the set {B,A,R}, and the walk
    /// returns A at once. getParent must eventually return null, or a loop never ends.
    /// </summary>
    internal static TAncestor FindCommonAncestor<TAncestor>(TAncestor first, TAncestor second, Func<TAncestor, TAncestor> getParent) where TAncestor : class {
      // The default comparer serves both the early check and the set, so "same node" follows the
      // type's own Equals rather than reference identity.
      var comparer = EqualityComparer<TAncestor>.Default;
      if (comparer.Equals(first, second))
        return first;

      var ancestors = new HashSet<TAncestor>(comparer);
      for (var current = first; current != null; current = getParent(current))
        ancestors.Add(current);

      for (var candidate = second; candidate != null; candidate = getParent(candidate)) {
        if (ancestors.Contains(candidate))
          return candidate;
      }

      return null;
    }

    /// <summary>
    /// TryGetValue leaves count at its default of zero for a missing key. A new key is therefore
    /// stored with igfdbs(1), and an existing key has igfdbs(1) added to its count.
    /// </summary>
    internal static void IncrementCount<TAncestor>(TAncestor key, Dictionary<TAncestor, int> counts) {
      counts.TryGetValue(key, out var count);

      counts[key] = count + igfdbs(1);
    }
  }

  /// <summary>
  /// Treats two references as equal only when they are the same object, ignoring any Equals
  /// override. RuntimeHelpers.GetHashCode gives the identity hash, so hashing agrees with that
  /// rule. The constructor is private, so code outside the class uses Instance.
  /// </summary>
  internal sealed class ReferenceEqualityComparer<TAncestor> : IEqualityComparer<TAncestor>
    where TAncestor : class {
    private ReferenceEqualityComparer() {
    }

    public bool Equals(TAncestor x, TAncestor y) {
      return ReferenceEquals(x, y);
    }

    public int GetHashCode(TAncestor obj) {
      return RuntimeHelpers.GetHashCode(obj);
    }

    internal static readonly ReferenceEqualityComparer<TAncestor> Instance =
    new ReferenceEqualityComparer<TAncestor>();
  }

  internal static class DelegateHelpers {
    internal static Delegate CreateDelegate(Type delegateType, Func<object[], object>
    handler) {
      return BuildForwardingDelegate(delegateType, handler);
    }

    /// <summary>
    /// Emits a dynamic method whose first parameter is the handler and whose other parameters match
    /// the delegate type's method found by fvecop.jegrkd. CreateDelegate then binds handler as that
    /// first argument, so the returned delegate only takes the caller's arguments. The body boxes
    /// each argument into an object array, calls the handler with it, and converts the returned
    /// object to the delegate's return type.
    /// </summary>
    static Delegate BuildForwardingDelegate(Type delegateType, Func<object[], object> handler) {
      var invokeMethod = fvecop.jegrkd(delegateType, fvedlo.igfdbp(696993));
      var returnType = invokeMethod.ReturnType;
      var isVoid = returnType == typeof(void);
      var parameters = invokeMethod.GetParameters();
      // The handler's type takes the first slot, matching the Ldarg_0 load and the target bound by
      // CreateDelegate. The delegate's parameters follow it, offset by igfdbs(1), and every later
      // Ldarg uses the same offset.
      var parameterTypes = new Type[parameters.Length + igfdbs(1)];
      parameterTypes[igfdbs(0)] = typeof(Func<object[], object>);
      int parameterIndex;
      for (parameterIndex = igfdbs(0); parameterIndex < parameters.Length; ++parameterIndex)
        parameterTypes[parameterIndex + igfdbs(1)] = parameters[parameterIndex].ParameterType;

      var dynamicMethod = new DynamicMethod(fvedlo.igfdbp(697002), returnType, parameterTypes);
      var
      il = dynamicMethod.GetILGenerator();
      // argumentsLocal holds the array given to the handler and is read again after the call for
      // copy-back. resultLocal keeps the handler's result across the finally block, since the
      // evaluation stack must be empty when a protected region is left.
      var argumentsLocal = il.DeclareLocal(typeof(object[]));
      var resultLocal = il.DeclareLocal(typeof(object));
      var hasByRefParameter = igfdbs(0) != 0;
      il.Emit(OpCodes.Ldc_I4, parameters.Length);
      il.Emit(OpCodes.Newarr, typeof(object));
      il.Emit(OpCodes.Stloc, argumentsLocal);
      int argumentIndex;
      // A by-ref argument arrives as a managed pointer, so Ldobj reads its current value before
      // boxing; the handler sees that value, not the reference.
      for (argumentIndex = igfdbs(0); argumentIndex < parameters.Length; ++argumentIndex) {
        var parameterType = parameters[argumentIndex].ParameterType;
        var isByRef = parameterType.IsByRef;
        if (isByRef)
          parameterType = parameterType.GetElementType();

        hasByRefParameter |= isByRef;
        il.Emit(OpCodes.Ldloc, argumentsLocal);
        il.Emit(OpCodes.Ldc_I4, argumentIndex);
        il.Emit(OpCodes.Ldarg, argumentIndex + igfdbs(1));
        if (isByRef)
          il.Emit(OpCodes.Ldobj, parameterType);

        // Pointer types cannot be boxed directly, so they are boxed and later unboxed as IntPtr.
        // For a pointer-returning delegate the handler must return an IntPtr.
        var boxedType = GetStorageType(parameterType);
        il.Emit(OpCodes.Box, boxedType);
        il.Emit(OpCodes.Stelem_Ref);
      }

      int copyBackIndex;
      // The try/finally is emitted only when some parameter is by-ref. It writes the handler's
      // changes to the array back into the caller's ref and out variables, even if the handler
      // throws.
      if (hasByRefParameter)
        il.BeginExceptionBlock();

      il.Emit(OpCodes.Ldarg_0);
      il.Emit(OpCodes.Ldloc, argumentsLocal);
      var handlerInvoke = fvecop.jegrkd(typeof(Func<object[], object>),
      fvedlo.igfdbp(696993));
      il.Emit(OpCodes.Callvirt, handlerInvoke);
      il.Emit(OpCodes.Stloc, resultLocal);
      if (hasByRefParameter) {
        il.BeginFinallyBlock();
        // Each by-ref slot is read from the array, unboxed to the element type and stored through
        // the caller's pointer. Unbox_Any throws if the handler put an incompatible value in that
        // slot.
        for (copyBackIndex = igfdbs(0); copyBackIndex < parameters.Length; ++copyBackIndex) {
          if (!parameters[copyBackIndex].ParameterType.IsByRef)
            continue;

          var elementType = parameters[copyBackIndex].ParameterType.GetElementType();
          il.Emit(OpCodes.Ldarg, copyBackIndex + igfdbs(1));
          il.Emit(OpCodes.Ldloc, argumentsLocal);
          il.Emit(OpCodes.Ldc_I4, copyBackIndex);
          il.Emit(OpCodes.Ldelem_Ref);
          il.Emit(OpCodes.Unbox_Any, elementType);
          il.Emit(OpCodes.Stobj, elementType);
        }

        il.EndExceptionBlock();
      }

      // For a void delegate the handler's result is dropped. Otherwise Unbox_Any acts as a cast
      // for reference types and, for value types, needs a non-null box of exactly that type.
      if (!isVoid) {
        il.Emit(OpCodes.Ldloc, resultLocal);
        il.Emit(OpCodes.Unbox_Any, GetStorageType(returnType));
      }

      il.Emit(OpCodes.Ret);
      return dynamicMethod.CreateDelegate(delegateType, handler);
    }

    static Type GetStorageType(Type type) {
      return type.IsPointer ? typeof(IntPtr) : type;
    }
  }

  /// <summary>
  /// Because of Conditional("DEBUG"), uses of this attribute are kept only in code compiled with
  /// DEBUG defined.
  /// </summary>
  [Conditional("DEBUG")] [AttributeUsage(AttributeTargets.All, Inherited = false
   , AllowMultiple = false)]
  internal sealed class DebugAnnotationAttribute : Attribute {
    public DebugAnnotationAttribute() {
    }
  }

  internal static class EnumerableHelpers {
    /// <summary>
    /// Trims the buffer from the other overload to exactly the number of items it holds.
    /// </summary>
    internal static TAncestor[] ToArray<TAncestor>(IEnumerable<TAncestor> source) {
      var result = ToArray(source, out var length);
      Array.Resize(ref result, length);
      return result;
    }

    /// <summary>
    /// Returns a buffer and, in length, how many entries are valid; the buffer may be longer, so
    /// callers must read only length items. An ICollection is copied with CopyTo into an array of
    /// exactly its Count. Any other sequence is enumerated into a growing buffer. A collection
    /// whose Count equals igfdbs(0), or a sequence that yields nothing, ends with Array.Empty.
    /// </summary>
    internal static TAncestor[] ToArray<TAncestor>(IEnumerable<TAncestor> source, out
     int length) {
      if (source is ICollection<TAncestor> collection) {
        var count = collection.Count;
        if (count != igfdbs(0)) {
          var items = new TAncestor[count];
          collection.CopyTo(items, igfdbs(0));
          length = count;
          return items;
        }
      } else {
        using (var enumerator = source.GetEnumerator()) {
          if (enumerator.MoveNext()) {
            var buffer = new TAncestor[igfdbs(13)];
            int used;
            buffer[igfdbs(0)] = enumerator.Current;
            used = igfdbs(1);
            while (enumerator.MoveNext()) {
              // When the buffer is full, the new size is used shifted left by igfdbs(1). The
              // unsigned compare also catches a shift that overflowed to a negative number. Sizes
              // above the igfdbs(5429) cap are clamped to it, or to used + igfdbs(1) once used has
              // reached the cap.
              if (used == buffer.Length) {
                var
                newLength = used << igfdbs(1);
                if ((uint)newLength > (uint)igfdbs(5429))
                  newLength = igfdbs(5429) <= used ? used + igfdbs(1) : igfdbs(5429);

                Array.Resize(ref buffer, newLength);
              }

              var target = buffer;
              var position = used;
              used = (int)(position + igfdbs(1));
              target[position] = enumerator.Current;
            }

            length = used;
            return buffer;
          }
        }
      }

      length = igfdbs(0);
      return Array.Empty<TAncestor>();
    }
  }

  /// <summary>
  /// Immutable pair of an object and an index. Equality requires equal indexes and items equal
  /// under object.Equals. The hash feeds the item's hash, or igfdbs(0) for null, together with the
  /// index into fveclx.fkdxfm.
  /// </summary>
  internal readonly struct ObjectIndexPair : IEquatable<ObjectIndexPair> {
    readonly object
    _item;
    readonly int
    _index;

    public ObjectIndexPair(object item, int index) {
      _item =
      item;
      _index = index;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public object GetItem() {
      return _item;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public int GetIndex() {
      return _index;
    }

    /// <summary>
    /// The index is compared first. The static object.Equals counts two nulls as equal and
    /// otherwise calls the item's own Equals.
    /// </summary>
    public bool Equals(ObjectIndexPair other) {
      if (_index != other._index)
        return igfdbs(0) != 0;

      return Equals(
      _item,
      other._item)
      ;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override int GetHashCode() {
      var item = _item;
      var itemHash = item == null ? igfdbs(0) : item.GetHashCode();
      return fveclx.fkdxfm(itemHash, _index);
    }
  }

  /// <summary>
  /// Each Throw method throws an exception made by a NoInlining factory, so the code that builds
  /// the exception is not inlined into the Throw methods.
  /// </summary>
  internal static class ThrowHelper {
    internal static void ThrowArgumentNullException(ExceptionArgument argument) {
      throw CreateArgumentNullException(argument);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateArgumentNullException(ExceptionArgument argument) {
      // For a defined enum member, ToString yields the member's name, which becomes the
      // exception's ParamName.
      return new ArgumentNullException(argument.ToString());
    }

    internal static void ThrowArrayTypeMismatchException() {
      throw CreateArrayTypeMismatchException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateArrayTypeMismatchException() {
      return new ArrayTypeMismatchException();
    }

    internal static void ThrowInvalidTypeException(Type type) {
      throw CreateInvalidTypeException(type);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateInvalidTypeException(Type type) {
      return new ArgumentException(fveclw.auqayk(fveclw.toeyvn, type));
    }

    internal static void ThrowArgumentExceptionA() {
      throw CreateArgumentExceptionA();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateArgumentExceptionA() {
      return new ArgumentException(fveclw.toeyvo);
    }

    internal static void ThrowIndexOutOfRangeException() {
      throw CreateIndexOutOfRangeException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateIndexOutOfRangeException() {
      return new IndexOutOfRangeException();
    }

    internal static void ThrowArgumentOutOfRangeException() {
      throw CreateArgumentOutOfRangeException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateArgumentOutOfRangeException() {
      return new ArgumentOutOfRangeException();
    }

    internal static void ThrowArgumentOutOfRangeException(ExceptionArgument argument) {
      throw CreateArgumentOutOfRangeException(argument);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateArgumentOutOfRangeException(ExceptionArgument argument) {
      return new ArgumentOutOfRangeException(argument.ToString());
    }

    internal static void ThrowValueTooLargeException() {
      throw CreateValueTooLargeException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateValueTooLargeException() {
      return new ArgumentOutOfRangeException(fvedlo.igfdbp(697004), fveclw.auqayk(
      fveclw.toeyvu,
      (byte)igfdbs(146)));
    }

    internal static void ThrowFormatArgumentOutOfRangeException() {
      throw CreateFormatArgumentOutOfRangeException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateFormatArgumentOutOfRangeException() {
      return new ArgumentOutOfRangeException(fvedlo.igfdbp(697018), fveclw.toeyvr);
    }

    internal static void ThrowInvalidOperationException() {
      throw CreateInvalidOperationException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateInvalidOperationException() {
      return new InvalidOperationException();
    }

    internal static void ThrowInvalidOperationExceptionA() {
      throw CreateInvalidOperationExceptionA();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateInvalidOperationExceptionA() {
      return new InvalidOperationException(fveclw.toeyvq);
    }

    internal static void ThrowInvalidOperationExceptionB() {
      throw CreateInvalidOperationExceptionB();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateInvalidOperationExceptionB() {
      return new InvalidOperationException(fveclw.toeyvx);
    }

    internal static void ThrowInvalidOperationExceptionC() {
      throw CreateInvalidOperationExceptionC();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateInvalidOperationExceptionC() {
      return new InvalidOperationException(fveclw.toeyvw);
    }

    internal static void ThrowFirstArgumentOutOfRangeException() {
      throw CreateFirstArgumentOutOfRangeException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateFirstArgumentOutOfRangeException() {
      return new ArgumentOutOfRangeException(fvedlo.igfdbp(696963));
    }

    internal static void ThrowSecondArgumentOutOfRangeException() {
      throw CreateSecondArgumentOutOfRangeException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateSecondArgumentOutOfRangeException() {
      return new ArgumentOutOfRangeException(fvedlo.igfdbp(696970));
    }

    internal static void ThrowObjectDisposedException() {
      throw CreateObjectDisposedException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateObjectDisposedException() {
      return new ObjectDisposedException(fvedlo.igfdbp(696979));
    }

    internal static void ThrowFormatException() {
      throw CreateFormatException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateFormatException() {
      return new FormatException(fveclw.toeyvr);
    }

    internal static void ThrowArgumentExceptionB() {
      throw CreateArgumentExceptionB();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateArgumentExceptionB() {
      return new ArgumentException(fveclw.toeyvv);
    }

    internal static void ThrowNotSupportedException() {
      throw CreateNotSupportedException();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static Exception CreateNotSupportedException() {
      return new NotSupportedException();
    }

    /// <summary>
    /// Sets the out value before throwing because the return statement after the throw needs it
    /// assigned. ThrowFormatException always throws, so the return is never reached.
    /// </summary>
    public static bool ThrowFormatExceptionAndFail(out int bytesConsumed) {
      bytesConsumed = igfdbs(0);
      ThrowFormatException();
      return igfdbs(0) != 0;
    }

    public static bool ThrowFormatExceptionAndFail<TAncestor>(out TAncestor value, out int bytesConsumed) {
      value = default;
      bytesConsumed = igfdbs(0);
      ThrowFormatException();
      return igfdbs(0) != 0;
    }

    public static void ThrowSegmentArgumentException<TAncestor>(fvecmj<TAncestor> startSegment, int startIndex,
     fvecmj<TAncestor> endSegment) {
      throw CreateSegmentArgumentException(startSegment, startIndex, endSegment);
    }

    /// <summary>
    /// Picks the argument to blame by checking in order. A null start segment comes first, then a
    /// null end segment. Next, for two distinct segments, the end is blamed if its ssyceh is below
    /// the start's. Then startIndex is blamed if it is beyond the gacehk of the start segment's
    /// ssycef, an unsigned compare that also catches negatives. If none applies, endIndex is
    /// blamed.
    /// </summary>
    static Exception CreateSegmentArgumentException<TAncestor>(fvecmj<TAncestor> startSegment, int startIndex,
     fvecmj<TAncestor> endSegment) {
      if (startSegment == null)
        return CreateArgumentNullException(ExceptionArgument.startSegment);

      if (endSegment == null)
        return CreateArgumentNullException(ExceptionArgument.endSegment);

      if (!ReferenceEquals(startSegment, endSegment) &&
      startSegment.ssyceh > endSegment.ssyceh) {
        return CreateArgumentOutOfRangeException(ExceptionArgument.endSegment);
      }

      var startMemory = startSegment.ssycef;
      if ((uint)startMemory.gacehk < (uint)startIndex)
        return CreateArgumentOutOfRangeException(ExceptionArgument.startIndex);

      return CreateArgumentOutOfRangeException(ExceptionArgument.endIndex);
    }

    public static void ThrowArrayArgumentException(Array array, int start) {
      throw CreateArrayArgumentException(array, start);
    }

    /// <summary>
    /// A null array is reported first. Next, start is blamed if it lies outside 0..Length, where
    /// the unsigned cast also catches negatives. Otherwise length is blamed.
    /// </summary>
    static Exception CreateArrayArgumentException(Array array, int start) {
      if (array == null)
        return CreateArgumentNullException(ExceptionArgument.array);

      if ((uint)start > (uint)array.Length)
        return CreateArgumentOutOfRangeException(ExceptionArgument.start);

      return CreateArgumentOutOfRangeException(ExceptionArgument.length);
    }

    public static void ThrowStartOrLengthOutOfRangeException(long start) {
      throw CreateStartOrLengthOutOfRangeException(start);
    }

    /// <summary>
    /// A start below igfdbs(0) is blamed on start; any other start means the length was out of
    /// range.
    /// </summary>
    static Exception CreateStartOrLengthOutOfRangeException(long start) {
      if (start < igfdbs(0))
        return CreateArgumentOutOfRangeException(ExceptionArgument.start);

      return CreateArgumentOutOfRangeException(ExceptionArgument.length);
    }
  }
}
