/*
 * Gathers the exception-throwing paths in one place. Each Throw method has a one-line body that
 * throws whatever its paired Get or Create method builds. Those builders are marked NoInlining, so
 * exception construction and message formatting stay out of the calling methods. Messages come
 * from SR resource strings, and parameter names come from ExceptionArgument member names. The two
 * ThrowArgumentValidationException overloads inspect their arguments to choose which parameter the
 * exception names, and IsIndexValid always ends in a throw.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static class ThrowHelper
    {
        /// <summary>
        /// The enum member's name becomes the exception's ParamName, so the member spelling is what
        /// the caller sees reported as the parameter.
        /// </summary>
        internal static void ThrowArgumentNullException(ExceptionArgument argument)
            => throw GetArgumentNullException(argument);

        /// <summary>
        /// NoInlining stops the JIT from folding this allocation into callers, so it stays in one
        /// out-of-line method shared by every throw site.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentNullException(ExceptionArgument argument)
            => new ArgumentNullException(argument.ToString());

        internal static void ThrowArrayTypeMismatchException()
            => throw GetArrayTypeMismatchException();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArrayTypeMismatchException()
            => new ArrayTypeMismatchException();

        internal static void ThrowArgumentException_NotEnumType(Type enumType)
            => throw GetArgumentException_NotEnumType(enumType);

        /// <summary>
        /// SR.Format inserts the offending type into the resource message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentException_NotEnumType(Type enumType)
            => new ArgumentException(SR.Format(SR.Arg_MustBeEnumBaseTypeOrEnum, enumType));

        internal static void ThrowArgumentException_OverlapAlignmentMismatch()
            => throw GetArgumentException_OverlapAlignmentMismatch();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentException_OverlapAlignmentMismatch()
            => new ArgumentException(SR.Argument_OverlapAlignmentMismatch);

        internal static void ThrowIndexOutOfRangeException()
            => throw GetIndexOutOfRangeException();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetIndexOutOfRangeException()
            => new IndexOutOfRangeException();

        /// <summary>
        /// Differs from the next overload only in supplying no ParamName, so the exception carries
        /// no parameter name.
        /// </summary>
        internal static void ThrowArgumentOutOfRangeException()
            => throw GetArgumentOutOfRangeException();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentOutOfRangeException()
            => new ArgumentOutOfRangeException();

        internal static void ThrowArgumentOutOfRangeException(ExceptionArgument argument)
            => throw GetArgumentOutOfRangeException(argument);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentOutOfRangeException(ExceptionArgument argument)
            => new ArgumentOutOfRangeException(argument.ToString());

        internal static void ThrowArgumentOutOfRange_IndexException()
            => throw GetArgumentOutOfRange_IndexException();

        /// <summary>
        /// Takes nothing from the caller, so the message is formatted from the same constant on
        /// every call and only the ParamName "index" identifies the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentOutOfRange_IndexException()
            => new ArgumentOutOfRangeException("index", SR.Format(SR.ArgumentOutOfRange_Index, (byte)0xFF));

        internal static void ThrowArgumentOutOfRange_EnumAndUnderlyingTypeMismatch()
            => throw GetArgumentOutOfRange_EnumAndUnderlyingTypeMismatch();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentOutOfRange_EnumAndUnderlyingTypeMismatch()
            => new ArgumentOutOfRangeException("enumType", SR.Format_BadFormatSpecifier);

        internal static void ThrowInvalidOperationException()
            => throw GetInvalidOperationException();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetInvalidOperationException()
            => new InvalidOperationException();

        internal static void ThrowInvalidOperationException_HandleIsNotPinned()
            => throw GetInvalidOperationException_HandleIsNotPinned();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetInvalidOperationException_HandleIsNotPinned()
            => new InvalidOperationException(SR.InvalidOperation_HandleIsNotPinned);

        internal static void ThrowInvalidOperationException_OutstandingReferences()
            => throw GetInvalidOperationException_OutstandingReferences();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetInvalidOperationException_OutstandingReferences()
            => new InvalidOperationException(SR.InvalidOperation_OutstandingReferences);

        internal static void ThrowInvalidOperationException_UnexpectedSegmentType()
            => throw GetInvalidOperationException_UnexpectedSegmentType();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetInvalidOperationException_UnexpectedSegmentType()
            => new InvalidOperationException(SR.UnexpectedSegmentType);

        internal static void ThrowArgumentOutOfRangeException_PrecisionTooLarge()
            => throw GetArgumentOutOfRangeException_PrecisionTooLarge();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentOutOfRangeException_PrecisionTooLarge()
            => new ArgumentOutOfRangeException("precision");

        internal static void ThrowArgumentOutOfRangeException_Argument()
            => throw GetArgumentOutOfRangeException_Argument();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentOutOfRangeException_Argument()
            => new ArgumentOutOfRangeException("argument");

        internal static void ThrowObjectDisposedException_ArrayMemoryPoolBuffer()
            => throw GetObjectDisposedException_ArrayMemoryPoolBuffer();

        /// <summary>
        /// The disposed object's name is fixed text rather than taken from any instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetObjectDisposedException_ArrayMemoryPoolBuffer()
            => new ObjectDisposedException("ArrayMemoryPoolBuffer");

        internal static void ThrowFormatException_BadFormatSpecifier()
            => throw GetFormatException();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetFormatException()
            => new FormatException(SR.Format_BadFormatSpecifier);

        internal static void ThrowArgumentException_DestinationTooShort()
            => throw GetArgumentException_DestinationTooShort();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetArgumentException_DestinationTooShort()
            => new ArgumentException(SR.Argument_DestinationTooShort);

        internal static void ThrowNotSupportedException()
            => throw GetNotSupportedException();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Exception GetNotSupportedException()
            => new NotSupportedException();

        /// <summary>
        /// Always throws FormatException with the bad-format message. lineStart is still set to 0
        /// and a false return is written because the compiler cannot see that the throw call never
        /// returns. An out parameter must be assigned and every path must return.
        /// </summary>
        public static bool IsIndexValid(out int lineStart)
        {
            const int Default = 0;
            lineStart = Default;
            ThrowFormatException_BadFormatSpecifier();
            return false;
        }

        public static void ThrowArgumentValidationException(Array array, int start)
            => throw CreateArgumentValidationException(array, start);

        /// <summary>
        /// Tests the arguments in order. A null array names array, a start outside 0..Length names
        /// start, and anything else names length. The uint cast folds negatives into the same
        /// comparison. With Length 5, start -1 becomes 4294967295 and names start, and start 6 also
        /// names start. Start 5 passes the check, so length is named.
        /// </summary>
        private static Exception CreateArgumentValidationException(Array array, int start)
        {
            if (array == null)
                return GetArgumentNullException(ExceptionArgument.array);

            if ((uint)start > (uint)array.Length)
                return GetArgumentOutOfRangeException(ExceptionArgument.start);

            return GetArgumentOutOfRangeException(ExceptionArgument.length);
        }

        public static void ThrowArgumentValidationException(long start)
            => throw CreateArgumentValidationException(start);

        /// <summary>
        /// Without an array only the sign of start can be checked: start -3 names start, while
        /// start 0 or above names length.
        /// </summary>
        private static Exception CreateArgumentValidationException(long start)
        {
            if (start < 0)
                return GetArgumentOutOfRangeException(ExceptionArgument.start);

            return GetArgumentOutOfRangeException(ExceptionArgument.length);
        }
    }
}
