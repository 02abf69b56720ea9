/*
 * Splits a string into tokens separated by any character of a delimiter set, keeping a read
 * position that both HasMoreTokens and NextToken advance; optionally each delimiter character is
 * returned as its own token.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class StringTokenizer
    {
        private string delimiters;

        private readonly int length;

        private int position;

        private readonly bool returnDelimiters;

        private readonly string text;

        public StringTokenizer(string text) : this(text, " \t\n\r\f", false)
        {
        }

        public StringTokenizer(string text, string delimiters) : this(text, delimiters, false)
        {
        }

        public StringTokenizer(string text, string delimiters, bool returnDelimiters)
        {
            length = text.Length;
            this.returnDelimiters = returnDelimiters;
            this.delimiters = delimiters;
            this.text = text;
            position = 0;
        }

        public bool HasMoreTokens()
        {
            // Skipping leading delimiters here lets the following NextToken start on a token; with
            // returnDelimiters the delimiters count as tokens and are left in place.
            if (!returnDelimiters)
            {
                while (position < length && delimiters.IndexOf(text[position].ToString(), StringComparison.Ordinal) >= 0)
                {
                    position++;
                }
            }
            return position < length;
        }

        public string NextToken()
        {
            // With returnDelimiters, "a,,b" split on comma yields a, comma, comma, b; without it,
            // the same text yields a and b.
            if (position < length && delimiters.IndexOf(text[position].ToString(), StringComparison.Ordinal) >= 0)
            {
                if (returnDelimiters)
                {
                    var delimiterIndex = position;
                    position = delimiterIndex + 1;
                    return text.Substring(delimiterIndex, 1);
                }
                do
                {
                    position++;
                }
                while (position < length && delimiters.IndexOf(text[position].ToString(), StringComparison.Ordinal) >= 0);
            }
            if (position >= length)
            {
                // Thrown when only delimiters, or nothing, remain.
                throw new IndexOutOfRangeException();
            }
            var start = position;
            do
            {
                position++;
            }
            while (position < length && delimiters.IndexOf(text[position].ToString(), StringComparison.Ordinal) < 0);
            return text.Substring(start, position - start);
        }

        public string NextToken(string newDelimiters)
        {
            // The new delimiter set replaces the old one for all later calls, not just this one.
            delimiters = newDelimiters;
            return NextToken();
        }
    }
}
