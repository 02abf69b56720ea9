/*
 * Splits a string into tokens separated by any character of a delimiter set, keeping a cursor that
 * HasMoreTokens and NextToken advance as they consume text. CountTokens scans ahead from that
 * cursor on a local copy, so it never moves it. When returnDelimiters is set, each delimiter
 * character comes back as its own one-character token instead of being skipped. The one-argument
 * constructor uses space, tab, newline, carriage return and form feed as delimiters.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class StringTokenizer
    {
        /// <summary>
        /// Left writable because NextToken(string) swaps the set, and the new set stays in force
        /// for every later call.
        /// </summary>
        private string delimiters;
        private readonly int maxPosition;
        private int currentPosition;
        private readonly bool returnDelimiters;
        private readonly string text;

        public StringTokenizer(string text)
            : this(text, " \t\n\r\f", false) { }

        public StringTokenizer(string text, string delimiters)
            : this(text, delimiters, false) { }

        public StringTokenizer(string text, string delimiters, bool returnDelimiters)
        {
            maxPosition = text.Length;
            this.delimiters = delimiters;
            this.returnDelimiters = returnDelimiters;
            this.text = text;
        }

        /// <summary>
        /// For "a,,b" with delimiter "," this counts two tokens and two delimiters, returning 2, or
        /// 4 when delimiters are returned, matching what NextToken would yield.
        /// </summary>
        public int CountTokens()
        {
            int result = 0;
            int delimiterCount = 0;
            bool inToken = false;
            int position = currentPosition;

            while (position < maxPosition)
            {
                char firstc = text[position++];

                if (delimiters.IndexOf(firstc.ToString(), StringComparison.Ordinal) >= 0)
                {
                    if (inToken)
                    {
                        result++;
                        inToken = false;
                    }
                    delimiterCount++;
                }
                else
                {
                    inToken = true;
                    while (position < maxPosition)
                    {
                        if (delimiters.IndexOf(text[position].ToString(), StringComparison.Ordinal) >= 0)
                        {
                            break;
                        }
                        position++;
                    }
                }
            }

            if (inToken)
            {
                result++;
            }

            return returnDelimiters ? result + delimiterCount : result;
        }

        public bool HasMoreTokens()
        {
            // Skipping delimiters here moves the cursor, so NextToken then starts on a token
            // character.
            if (!returnDelimiters)
            {
                while (currentPosition < maxPosition)
                {
                    if (delimiters.IndexOf(text[currentPosition].ToString(), StringComparison.Ordinal) < 0)
                    {
                        break;
                    }
                    currentPosition++;
                }
            }

            return currentPosition < maxPosition;
        }

        public string NextToken()
        {
            int offset;

            if (currentPosition < maxPosition &&
                delimiters.IndexOf(text[currentPosition].ToString(), StringComparison.Ordinal) >= 0)
            {
                // Each delimiter is handed back singly, so a run like ",," yields two tokens.
                if (returnDelimiters)
                {
                    offset = currentPosition;
                    currentPosition = offset + 1;
                    return text.Substring(offset, 1);
                }

                while (++currentPosition < maxPosition)
                {
                    if (delimiters.IndexOf(text[currentPosition].ToString(), StringComparison.Ordinal) < 0)
                    {
                        break;
                    }
                }
            }

            if (currentPosition >= maxPosition)
            {
                // Reached when only delimiters, or nothing, remain; callers check HasMoreTokens
                // first.
                throw new IndexOutOfRangeException();
            }

            offset = currentPosition;
            // The cursor stops on the ending delimiter, which the next call skips or returns.
            while (++currentPosition < maxPosition)
            {
                if (delimiters.IndexOf(text[currentPosition].ToString(), StringComparison.Ordinal) >= 0)
                {
                    break;
                }
            }

            return text.Substring(offset, currentPosition - offset);
        }

        public string NextToken(string newDelimiters)
        {
            delimiters = newDelimiters;
            return NextToken();
        }
    }
}
