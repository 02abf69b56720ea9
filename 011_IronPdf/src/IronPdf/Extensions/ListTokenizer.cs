/*
 * Splits a string into tokens separated by whitespace and at most one separator character, with
 * optional quoted tokens. Construction skips leading whitespace. Each NextToken call reads one
 * token, and ScanToNextToken then consumes the gap up to the next token and rejects malformed
 * gaps. GetCurrentToken returns the substring recorded by the last successful NextToken, and
 * LastTokenRequired lets callers check that nothing is left. Errors surface as
 * InvalidOperationException.
 */
namespace IronPdf.Extensions
{
    using global::System;

    internal partial class ListTokenizer
    {
        /// <summary>
        /// Used by the overloads that take no explicit separator.
        /// </summary>
        private char defaultSeparator;
        /// <summary>
        /// Index of the next unread character; it starts at zero and only moves forward.
        /// </summary>
        private int position;
        /// <summary>
        /// Minus one means there is no current token, so GetCurrentToken returns null.
        /// </summary>
        private int tokenStart;
        private int tokenLength;
        /// <summary>
        /// Set when a separator ended the token or was crossed in the gap after it; reset at the
        /// start of each NextToken call.
        /// </summary>
        private bool foundSeparator;
        private char quoteChar;
        private string text;
        private int length;

        public ListTokenizer(string text, IFormatProvider formatProvider)
        {
            // The separator comes from xyodaq for the given format provider, and the quote
            // character from ggakdd.aibjvo(41).
            char separator = xyodaq(formatProvider);
            this.Initialize(text, (char)ggakdd.aibjvo(41), separator);
        }

        public ListTokenizer(string text, char quote, char separator)
        {
            this.Initialize(text, quote, separator);
        }

        private void Initialize(string text, char quote, char separator)
        {
            this.text = text;
            // A null text behaves like an empty one, so NextToken returns false at once.
            this.length = text != null ? text.Length : 0;
            this.tokenStart = -1;
            this.quoteChar = quote;
            this.defaultSeparator = separator;
            while (this.position < this.length && char.IsWhiteSpace(this.text, this.position))
            {
                this.position++;
            }
        }

        private void ScanToNextToken(char separator)
        {
            if (this.position >= this.length)
            {
                return;
            }
            char current = this.text[this.position];
            // A token must be followed by whitespace or the separator; for example, a quoted token
            // directly followed by a letter throws here.
            if (current != separator && !char.IsWhiteSpace(current))
            {
                throw new InvalidOperationException(ggakdc.aibjvo(431559));
            }
            int separatorCount = 0;
            while (this.position < this.length)
            {
                current = this.text[this.position];
                if (current == separator)
                {
                    this.foundSeparator = true;
                    separatorCount++;
                    this.position++;
                    // Two separators in one gap, as in "a,,b" with a comma separator, mean an
                    // empty item and throw.
                    if (separatorCount > 1)
                    {
                        throw new InvalidOperationException(ggakdc.aibjvo(431570));
                    }
                }
                else if (char.IsWhiteSpace(current))
                {
                    this.position++;
                }
                else
                {
                    break;
                }
            }
            // A separator with nothing after it, as in "a, ", is a trailing empty item and throws.
            if (separatorCount > 0 && this.position >= this.length)
            {
                throw new InvalidOperationException(ggakdc.aibjvo(431570));
            }
        }

        public string GetCurrentToken()
        {
            if (this.tokenStart < 0)
            {
                return null;
            }
            return this.text.Substring(this.tokenStart, this.tokenLength);
        }

        public void LastTokenRequired()
        {
            // Throws when any unread text remains; trailing whitespace does not count, because the
            // gap scan after the last token already consumed it.
            if (this.position != this.length)
            {
                throw new InvalidOperationException(ggakdc.aibjvo(431527));
            }
        }

        public bool NextToken()
        {
            return this.NextToken(false);
        }

        public bool NextToken(bool allowQuotedToken)
        {
            return this.NextToken(allowQuotedToken, this.defaultSeparator);
        }

        public bool NextToken(bool allowQuotedToken, char separator)
        {
            this.tokenStart = -1;
            this.foundSeparator = false;
            if (this.position >= this.length)
            {
                return false;
            }
            char current = this.text[this.position];
            int quoteCount = 0;
            // The opening quote is skipped, so the recorded token excludes it.
            if (allowQuotedToken && current == this.quoteChar)
            {
                quoteCount++;
                this.position++;
            }
            int start = this.position;
            int count = 0;
            for (; this.position < this.length; this.position++, count++)
            {
                current = this.text[this.position];
                // Inside quotes, whitespace and separators belong to the token; only quoteCount,
                // which never exceeds one, can end it.
                if (quoteCount > 0)
                {
                    if (current == this.quoteChar)
                    {
                        quoteCount--;
                        if (quoteCount == 0)
                        {
                            // Steps past the closing quote here because break skips the loop
                            // increment, so count excludes the quote.
                            this.position++;
                            break;
                        }
                    }
                }
                else if (char.IsWhiteSpace(current) || current == separator)
                {
                    // The loop stops on the separator without consuming it, so ScanToNextToken
                    // still sees and counts it.
                    if (current == separator)
                    {
                        this.foundSeparator = true;
                    }
                    break;
                }
            }
            if (quoteCount > 0)
            {
                throw new InvalidOperationException(ggakdc.aibjvo(431500));
            }
            // The gap is scanned before the token is recorded, so a malformed gap throws even when
            // the token itself was fine.
            this.ScanToNextToken(separator);
            this.tokenStart = start;
            this.tokenLength = count;
            // Catches empty tokens, such as two adjacent quotes or text that begins with the
            // separator.
            if (this.tokenLength < 1)
            {
                throw new InvalidOperationException(ggakdc.aibjvo(431518));
            }
            return true;
        }

        public string NextTokenRequired()
        {
            if (!this.NextToken(false))
            {
                throw new InvalidOperationException(ggakdc.aibjvo(431506));
            }
            return this.GetCurrentToken();
        }

        public string NextTokenRequired(bool allowQuotedToken)
        {
            if (!this.NextToken(allowQuotedToken))
            {
                throw new InvalidOperationException(ggakdc.aibjvo(431735));
            }
            return this.GetCurrentToken();
        }

        public bool FoundSeparator
        {
            get
            {
                return this.foundSeparator;
            }
        }
    }
}
