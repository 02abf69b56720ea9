/*
 * Stores a source string plus a start index and length, and derives the matched text and the text
 * on either side of it with Substring on each call.
 */
using System;

namespace IronPdf.Extensions
{
    internal class Capture
    {
        internal string text;
        internal int index, length;
        internal Capture(string text, int index, int length)
        {
            this.text = text;
            this.length = length;
            this.index = index;
        }
        public int Index
        {
            get
            {
                return index;
            }
        }
        public int Length
        {
            get
            {
                return length;
            }
        }
        public string Value
        {
            get
            {
                return text.Substring(index, length);
            }
        }
        public override string ToString() => Value;
        internal string GetOriginalString() => text;
        internal string GetLeftSubstring() => text.Substring(0, index);
        /// <summary>
        /// Takes everything after the span: for text "abcdef" with index 2 and length 3, Value is
        /// "cde", the left substring is "ab" and this returns "f".
        /// </summary>
        internal string GetRightSubstring()
            => text.Substring(index + length, text.Length - index - length);
    }
}
