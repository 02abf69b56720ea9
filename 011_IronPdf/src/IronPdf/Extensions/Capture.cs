/*
 * Holds a span of a source string as a start index and length, and returns the span, the whole
 * string, or the text before or after it.
 */
namespace IronPdf.Extensions {
    internal class Capture
    {
        internal string text;
        internal int index;
        internal int length;

        internal Capture(string text, int index, int length)
        {
            this.text = text;
            this.index = index;
            this.length = length;
        }

        public int Index => index;

        public int Length => length;

        public string Value => text.Substring(index, length);

        public override string ToString() => Value;

        internal string GetOriginalString() => text;

        internal string GetLeftSubstring() => text.Substring(0, index);

        /// <summary>
        /// The right part starts just past the span; for text "abcdef", index 1 and length 2 give
        /// "def".
        /// </summary>
        internal string GetRightSubstring() => text.Substring(index + length, text.Length - index - length);
    }
}
