/*
 * Answers yes-or-no questions about individual characters, mostly through a bit table indexed by
 * character code, a few single-character matches and inclusive range checks built on InRange. The
 * struct holds a pointer to a page table that PinPages builds once from propertyData and
 * pageOffsets, and mhvrff hands out instances over that shared table. Helpers also pack two code
 * units into one int and split an int back into two chars, and scan strings or char arrays for
 * characters that fail a test.
 */
namespace IronPdf.Extensions
{
    internal partial struct CharClassTable
    {
        internal const int SurrogateHighStart = 55296;
        internal const int SurrogateHighEnd = 56319;
        internal const int SurrogateLowStart = 56320;
        internal const int SurrogateLowEnd = 57343;
        internal const int SurrogateMask = 64512;
        internal const int Flag1 = 1;
        internal const int Flag2 = 2;
        internal const int Flag4 = 4;
        internal const int Flag8 = 8;
        internal const int Flag16 = 16;
        internal const int Flag32 = 32;
        internal const int Flag64 = 64;
        internal const int Flag128 = 128;
        private const string DataName = "";
        private static readonly byte[] propertyData;
        private static short[] pageOffsets;
        private static readonly System.IntPtr[] pagePointers;
        private static readonly unsafe byte** sharedPages;
        private unsafe byte** pages;

        /// <summary>
        /// Pins propertyData so the garbage collector cannot move it, which keeps the raw page
        /// addresses valid. Each page address is the pinned base plus that page's entry in
        /// pageOffsets. pagePointers is then pinned as well, and its address is returned as the
        /// page table.
        /// </summary>
        private static unsafe byte** PinPages()
        {
            System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(propertyData, System.Runtime.InteropServices.GCHandleType.Pinned);
            byte* data = (byte*)(void*)handle.AddrOfPinnedObject();
            for (int i = 0; i < esyylg.vnctql(18); i++)
            {
                pagePointers[i] = (System.IntPtr)(void*)(data + pageOffsets[i]);
            }
            handle = System.Runtime.InteropServices.GCHandle.Alloc(pagePointers, System.Runtime.InteropServices.GCHandleType.Pinned);
            return (byte**)(void*)handle.AddrOfPinnedObject();
        }

        private unsafe CharClassTable(byte** pageTable)
        {
            pages = pageTable;
        }

        /// <summary>
        /// Each read builds a new struct over the same sharedPages pointer, so every instance reads
        /// one table.
        /// </summary>
        public static unsafe CharClassTable mhvrff
        {
            get
            {
                return new CharClassTable(sharedPages);
            }
        }

        /// <summary>
        /// True if hcnlfw accepts ch, or if ch equals the single extra character from vnctql(61).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public bool hcnlfy(char ch)
        {
            return hcnlfw(ch) || ch == esyylg.vnctql(61);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public bool hcnlfz(char ch)
        {
            return hcnlfx(ch) || ch == esyylg.vnctql(61);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public bool hcnlgb(char ch)
        {
            // Characters at or above this limit are never looked up and return false.
            if (ch < esyylg.vnctql(60))
            {
                // Shifting ch right picks one table element, and the masked low bits of ch pick
                // one bit inside it. The character passes when that bit is set.
                return (uint)(esyylf.vnctqi(705809)[ch >> esyylg.vnctql(1)] & 1 << (ch & esyylg.vnctql(42) & esyylg.vnctql(88))) > 0u;
            }
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public bool hcnlgg(char ch)
        {
            return hcnlge(ch) || ch == esyylg.vnctql(139);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public bool hcnlgh(char ch)
        {
            return hcnlgf(ch) || ch == esyylg.vnctql(61);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public bool hcnlgi(char ch)
        {
            return hcnlgg(ch) || ch == esyylg.vnctql(61);
        }

        /// <summary>
        /// Inclusive range test on the char code, with both bounds taken from vnctql.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static bool hcnlgj(char ch)
        {
            return InRange(ch, esyylg.vnctql(98), esyylg.vnctql(107));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static bool IsHighSurrogate(int ch)
        {
            return InRange(ch, esyylg.vnctql(4183), esyylg.vnctql(4185));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static bool IsLowSurrogate(int ch)
        {
            return InRange(ch, esyylg.vnctql(4184), esyylg.vnctql(4186));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static bool IsSurrogate(int ch)
        {
            return InRange(ch, esyylg.vnctql(4183), esyylg.vnctql(4186));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static int CombineSurrogates(int lowChar, int highChar)
        {
            // In C#, shift binds more loosely than subtraction, and | binds more loosely than +.
            // The expression is therefore (low - a) | (((high - b) << s) + c).
            return lowChar - esyylg.vnctql(4184) | (highChar - esyylg.vnctql(4183) << esyylg.vnctql(Flag16)) + esyylg.vnctql(1181);
        }

        /// <summary>
        /// Subtracts the base first, then takes the quotient for highChar and the remainder for
        /// lowChar, each added to its own start value.
        /// </summary>
        internal static void SplitSurrogate(int combined, out char lowChar, out char highChar)
        {
            int offset = combined - esyylg.vnctql(1181);
            highChar = (char)(esyylg.vnctql(4183) + offset / esyylg.vnctql(49));
            lowChar = (char)(esyylg.vnctql(4184) + offset % esyylg.vnctql(49));
        }

        /// <summary>
        /// True exactly when hcnlgq returns -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal bool IsFullMatch(string text)
        {
            return hcnlgq(text) == -1;
        }

        /// <summary>
        /// Tests positions start through start + length - 1. A length of zero returns true. An
        /// index past the end throws IndexOutOfRangeException.
        /// </summary>
        internal static bool AreAllInRange(string text, int start, int length)
        {
            for (int i = start; i < start + length; i++)
            {
                if (!hcnlgj(text[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The same scan as the string overload, over a char array.
        /// </summary>
        internal static bool AreAllInRange(char[] chars, int start, int length)
        {
            for (int i = start; i < start + length; i++)
            {
                if (!hcnlgj(chars[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the index of the first character that hcnlgb rejects. A null string, an empty
        /// string, or a string whose characters all pass returns -1.
        /// </summary>
        internal int IndexOfFirstUnlisted(string text)
        {
            if (text != null)
            {
                for (int i = 0; i < text.Length; i++)
                {
                    if (!hcnlgb(text[i]))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Inclusive on both ends in a single compare. A value below start wraps to a large
        /// unsigned number and fails. With start 10 and end 20, the value 5 gives (uint)-5, which
        /// is larger than 10, so it returns false. The value 15 gives 5, which is at most 10, so it
        /// returns true.
        /// </summary>
        private static bool InRange(int value, int start, int end)
        {
            return (uint)(value - start) <= (uint)(end - start);
        }
    }
}
