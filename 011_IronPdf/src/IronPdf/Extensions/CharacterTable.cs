/*
 * Classifies characters for name, text and public-identifier parsing, and checks UTF-16 surrogates
 * and digit ranges. Each `Instance` access wraps the shared properties pointer in a new struct
 * value. The instance predicates combine a helper lookup with a check for one extra character. The
 * static helpers do their range tests through `IsInRange`. Digit and public-identifier scans walk
 * strings one character at a time.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal partial struct CharacterTable
    {
        /// <summary>
        /// The four surrogate bounds follow the UTF-16 standard: high surrogates are 0xD800–0xDBFF
        /// and low surrogates are 0xDC00–0xDFFF.
        /// </summary>
        internal const int SurrogateHighStart = 55296;

        internal const int SurrogateHighEnd = 56319;

        internal const int SurrogateLowStart = 56320;

        internal const int SurrogateLowEnd = 57343;

        /// <summary>
        /// This is 0xFC00. ANDing a UTF-16 unit with it keeps the top six bits, giving 0xD800 for a
        /// high surrogate and 0xDC00 for a low one.
        /// </summary>
        internal const int SurrogateMask = 64512;

        /// <summary>
        /// Each flag is a distinct single bit, so up to eight properties can be ORed into one byte
        /// and tested independently.
        /// </summary>
        internal const int PropertyFlag1 = 1;

        internal const int PropertyFlag2 = 2;

        internal const int PropertyFlag4 = 4;

        internal const int PropertyFlag8 = 8;

        internal const int PropertyFlag16 = 16;

        internal const int PropertyFlag32 = 32;

        internal const int PropertyFlag64 = 64;

        internal const int PropertyFlag128 = 128;
        
        private const string EmptyText = "";

        private static readonly byte[] propertyTable;

        private static short[] pageTable;

        private static readonly IntPtr[] tableHandles;

        private static readonly unsafe byte** sharedProperties;

        private unsafe byte** properties;

        private unsafe CharacterTable(byte** propertiesPointer)
        {
            properties = propertiesPointer;
        }

        /// <summary>
        /// This does not cache a struct. Every read builds a new value that points at the same
        /// shared properties pointer.
        /// </summary>
        public static unsafe CharacterTable Instance => new CharacterTable(sharedProperties);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsStartNameChar(char value)
        {
            // A character that fails the helper lookup can still pass by equalling one specific
            // extra character. `IsNameChar` and `IsExtendedNameChar` use the same comparison.
            if (!biiiog(value))
            {
                return value == wwbpct.dulxbi(66);
            }

            return wwbpct.dulxbi(1) != 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsNameChar(char value)
        {
            if (!biiioh(value))
            {
                return value == wwbpct.dulxbi(66);
            }

            return wwbpct.dulxbi(1) != 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsPublicIdChar(char value)
        {
            // Characters below the bound use a bitmap. The shifted value selects a word, and the
            // masked low bits select the bit to test inside it. Characters at or above the bound
            // skip the lookup.
            if (value < wwbpct.dulxbi(65))
            {
                return (uint)(wwbpcs.dulxbi(467961)[value >> wwbpct.dulxbi(13)] & (wwbpct.dulxbi(1) << (value & wwbpct.dulxbi(46) & wwbpct.dulxbi(92)))) > (uint)wwbpct.dulxbi(0);
            }

            return wwbpct.dulxbi(0) != 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsTextChar(char value)
        {
            if (!biiioo(value))
            {
                return value == wwbpct.dulxbi(142);
            }

            return wwbpct.dulxbi(1) != 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsExtendedNameChar(char value)
        {
            if (!biiiop(value))
            {
                return value == wwbpct.dulxbi(66);
            }

            return wwbpct.dulxbi(1) != 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool IsExtendedTextChar(char value)
        {
            // This accepts every character `IsTextChar` accepts, plus the same extra character
            // that the name predicates compare against.
            if (!IsTextChar(value))
            {
                return value == wwbpct.dulxbi(66);
            }

            return wwbpct.dulxbi(1) != 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsDigit(char value)
        {
            return IsInRange(value, wwbpct.dulxbi(101), wwbpct.dulxbi(110));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static bool IsHighSurrogate(int value)
        {
            return IsInRange(value, wwbpct.dulxbi(1104), wwbpct.dulxbi(1106));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static bool IsLowSurrogate(int value)
        {
            return IsInRange(value, wwbpct.dulxbi(1105), wwbpct.dulxbi(1107));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static bool IsSurrogate(int value)
        {
            return IsInRange(value, wwbpct.dulxbi(1104), wwbpct.dulxbi(1107));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static int CombineSurrogates(int lowChar, int highChar)
        {
            // Parameters are taken low first, then high. Additive operators bind tighter than
            // shifts, so the high offset is shifted first and then the constant is added. The
            // result is ORed with the low offset.
            return lowChar - wwbpct.dulxbi(1105) | ((highChar - wwbpct.dulxbi(1104)) << wwbpct.dulxbi(14)) + wwbpct.dulxbi(219);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal bool IsPublicId(string value)
        {
            // The result is true only when the helper returns -1, the same value
            // `IndexOfInvalidPublicIdChar` uses for "nothing invalid".
            return axwe(value) == -1;
        }

        internal static bool IsOnlyDigits(string text, int start, int length)
        {
            // Scans the half-open range [start, start+length). A zero length skips the loop and
            // reaches the final return. A range past the end makes the indexer throw.
            for (int i = start; i < start + length; i += wwbpct.dulxbi(1))
            {
                if (!IsDigit(text[i]))
                {
                    return wwbpct.dulxbi(0) != 0;
                }
            }

            return wwbpct.dulxbi(1) != 0;
        }

        internal static bool IsOnlyDigits(char[] chars, int start, int length)
        {
            for (int i = start; i < start + length; i += wwbpct.dulxbi(1))
            {
                if (!IsDigit(chars[i]))
                {
                    return wwbpct.dulxbi(0) != 0;
                }
            }

            return wwbpct.dulxbi(1) != 0;
        }

        internal int IndexOfInvalidPublicIdChar(string text)
        {
            // A null string gives the same -1 as a string whose characters all pass, so callers
            // cannot tell the two apart.
            if (text == null)
            {
                return -1;
            }

            for (int i = wwbpct.dulxbi(0); i < text.Length; i += wwbpct.dulxbi(1))
            {
                if (!IsPublicIdChar(text[i]))
                {
                    return i;
                }
            }

            return -1;
        }

        private static bool IsInRange(int value, int start, int end)
        {
            // The unsigned subtraction folds both bound checks into one compare. With start=10 and
            // end=20, value 5 gives (uint)(-5), a huge number greater than 10, so it is out of
            // range. Value 15 gives 5, which is not greater than 10, so it is in range.
            return ((uint)(value - start) > (uint)(end - start) ? 1 : 0) == wwbpct.dulxbi(0);
        }
    }
}
