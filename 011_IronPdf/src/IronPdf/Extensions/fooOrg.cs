/*
 * Matches a literal pattern at a given position and represents captured spans of a string, with a
 * read-only collection of those spans that is built on demand. BoyerMooreMatcher.IsMatch checks
 * that the pattern fits between the limits, then hands the comparison to pveibl. In right-to-left
 * mode the index marks where the candidate ends, not where it starts. TextCapture keeps the source
 * string with a start and length and slices it only when asked. TextCaptureCollection takes its
 * count from the group's miuafw, serves the last slot from the group itself and builds earlier
 * entries from start/length pairs in miuafv on first indexed access.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;

#endregion

// Disable warning for missing doc identifiers.
#pragma warning disable 1591

namespace IronPdf.Extensions
{
    internal sealed partial class BoyerMooreMatcher // Literal pattern matcher
    {
        private readonly int[] positive, negativeAscii;
        private readonly int[][] negativeUnicode;
        private readonly string pattern;
        private readonly int lowAscii, highAscii;
        private readonly bool rightToLeft, caseInsensitive;

        internal bool IsMatch(string text, int index, int beginLimit, int endLimit)
        {
            if (!rightToLeft)
            {
                // Left-to-right matching needs index in the range beginLimit to endLimit minus
                // pattern.Length; for example, a pattern of length 3 with endLimit 10 allows index
                // up to 7.
                if (index < beginLimit || endLimit - index < pattern.Length)
                {
                    return false;
                }

                return pveibl(text, index);
            }

            // In right-to-left mode the candidate ends at index, so its start, index minus
            // pattern.Length, must not fall below beginLimit; with length 3 and beginLimit 0,
            // index must be at least 3.
            if (index > endLimit || index - beginLimit < pattern.Length)
            {
                return false;
            }

            return pveibl(text, index - pattern.Length);
        }

        public override string ToString() => pattern;
    }

    internal class TextCapture // Captured span of text
    {
        internal string text;
        internal int index, length;

        internal TextCapture(string text, int index, int length)
        {
            this.text = text;
            this.index = index;
            this.length = length;
        }

        public int Index => index;

        public int Length => length;

        public string Value => text.Substring(index, length);

        public override string ToString() => Value;

        internal string GetText() => text;

        internal string GetTextBefore() => text.Substring(0, index);

        /// <summary>
        /// The remaining length is text.Length minus the span's end; for text of length 10, index 2
        /// and length 3, this takes 5 characters starting at position 5.
        /// </summary>
        internal string GetTextAfter() => text.Substring(index + length, text.Length - index - length);
    }

    internal class TextCaptureCollection : ICollection // Collection of captured spans
    {
        private readonly jyddzd group;
        private readonly int captureCount;
        private TextCapture[] captures;

        internal TextCaptureCollection(jyddzd group)
        {
            this.group = group;
            captureCount = this.group.miuafw;
        }

        public int Count => captureCount;

        public TextCapture this[int i] => GetCapture(i);

        public IEnumerator GetEnumerator() => new Enumerator(this);

        private TextCapture GetCapture(int i)
        {
            // The last index is answered by the group object itself. The i >= 0 check matters when
            // the count is 0, because captureCount - 1 is then -1.
            if (i == captureCount - 1 && i >= 0)
            {
                return group;
            }

            if (i >= captureCount || i < 0)
            {
                throw new ArgumentOutOfRangeException(jydelf.pobmof(497226));
            }

            if (captures == null)
            {
                captures = new TextCapture[captureCount];
                // The array is filled once, on the first request for a non-last index. Entry j
                // reads its start and length from positions 2j and 2j+1, so j=1 uses elements 2
                // and 3. The final slot stays null because it is served above.
                for (int j = 0; j < captureCount - 1; j++)
                {
                    captures[j] = new TextCapture(group.text, group.miuafv[j * 2], group.miuafv[j * 2 + 1]);
                }
            }

            return captures[i];
        }

        bool System.Collections.ICollection.IsSynchronized => false;

        object System.Collections.ICollection.SyncRoot => group;

        void System.Collections.ICollection.CopyTo(Array array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException(jydelf.pobmof(497224));
            }

            // Copies every capture in index order starting at arrayIndex, which also triggers the
            // lazy build of the array.
            int target = arrayIndex;
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], target);
                target++;
            }
        }

        #region IEnumerator

        private class Enumerator : IEnumerator
        {
            private readonly TextCaptureCollection collection;
            private int position;

            internal Enumerator(TextCaptureCollection collection)
            {
                this.collection = collection;
                position = -1;
            }

            public bool MoveNext()
            {
                int count = collection.Count;
                // Once past the end, position stays at count, so further calls keep returning
                // false.
                if (position >= count)
                {
                    return false;
                }

                position++;
                return position < count;
            }

            public TextCapture Current
            {
                get
                {
                    // Throws if read before the first MoveNext or after enumeration has finished.
                    if (position < 0 || position >= collection.Count)
                    {
                        throw new InvalidOperationException(jyddyn.wqtgbm);
                    }

                    return collection[position];
                }
            }

            object IEnumerator.Current => Current;

            void IEnumerator.Reset() => position = -1;
        }

        #endregion
    }
}
